/*
 * Plays a timed one-pass cheer sequence on this object, then settles into swimming, swapping the
 * body's face texture at each step. Awake finds the body child that setFace needs. Each Update
 * adds frame time to a counter, and the current state waits 2, 0.6, 2.6 or 0.55 seconds,
 * cross-fades, changes face, advances and resets the counter.
 */
using System;
using UnityEngine;

[Serializable]
public partial class SalaAnimationExample : MonoBehaviour
{
    public Texture[] faceTex;
    private Transform mesh;
    private float animCounter;
    /// <summary>
    /// Once the state reaches 4, no branch in Update matches, so the swim clip keeps playing.
    /// </summary>
    private int animState;

    public SalaAnimationExample()
    {
    }

    public void Awake()
    {
        mesh = transform.Find("BONE_Body_0");
    }

    public void Update()
    {
        animCounter += Time.deltaTime;
        if (animState == 0 && !(animCounter < 2f))
        {
            gameObject.GetComponent<Animation>().CrossFade("sala_Cheer_Start", 0.2f);
            setFace(3);
            animState++;
            animCounter = 0;
        }
        if (animState == 1 && !(animCounter < 0.6f))
        {
            gameObject.GetComponent<Animation>().CrossFade("sala_Cheer_Loop", 0.15f);
            setFace(4);
            animState++;
            animCounter = 0;
        }
        if (animState == 2 && !(animCounter < 2.6f))
        {
            gameObject.GetComponent<Animation>().CrossFade("sala_Cheer_End", 0.05f);
            setFace(3);
            animState++;
            animCounter = 0;
        }
        if (animState == 3 && !(animCounter < 0.55f))
        {
            gameObject.GetComponent<Animation>().CrossFade("sala_Swim", 0.2f);
            setFace(0);
            animState++;
            animCounter = 0;
        }
    }

    private void setFace(int newFace)
    {
        Component component = mesh;
        // faceTex needs at least five entries, since indexes 0, 3 and 4 are used.
        component.GetComponent<Renderer>().materials[0].mainTexture = faceTex[newFace];
    }

    public void Main()
    {
    }
}
