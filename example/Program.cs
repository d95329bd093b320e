// Does Unity's part: builds Sala, calls Awake, then Update each frame; prints each clip.
using System;
using UnityEngine;

GameObject sala = new GameObject();
sala.AddComponent<Transform>();
Animation animation = sala.AddComponent<Animation>();
SalaAnimationExample example = sala.AddComponent<SalaAnimationExample>();
GameObject body = new GameObject { name = "BONE_Body_0" };
example.transform.children.Add(body.AddComponent<Transform>());
Material material = new Material();
body.AddComponent<Renderer>().materials = [material];
example.faceTex = [new Texture(), new Texture(), new Texture(), new Texture(), new Texture()];
example.Awake();
// The frame length comes from the first argument: with 0.5 the loop runs frames 1 to 15 and stops
// at 16, where 16 × 0.5 reaches 8.
Time.deltaTime = float.Parse(args[0]);
string playing = null;
for (int frame = 1; frame * Time.deltaTime < 8; frame++)
{
    example.Update();
    if (animation.playing != playing)
    {
        playing = animation.playing;
        // Printed only when the clip changes; IndexOf gives -1 if mainTexture is not one of
        // faceTex.
        Console.WriteLine($"{frame * Time.deltaTime:0.00}s {playing} face {Array.IndexOf(example.faceTex, material.mainTexture)}");
    }
}
