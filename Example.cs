#!/usr/bin/env dotnet
#:include src/*.cs
#:include stubs/*.cs
#:property Nullable=disable
#:property PublishAot=false
// Plays the engine's part for one platform.
using UnityEngine;

partial class SpecialPlatform
{
    static void Main()
    {
        var special = new SpecialPlatform { waitTime = 1, waveType = new GameObject { new Wave(), new MeshCollider() } };
        _ = new GameObject { new AudioSource(), new Collider(), special };
        special.Start();
        StartCoroutine(special.StopTrigger());
        for (int frame = 0; frame < 3; frame++)
        {
            Pass(frame > 0 ? 0.5f : 0);
            special.ActivePlatform(frame == 0 ? Character.Team.Red : Character.Team.Blue);
            Console.WriteLine($"{special.team} {special.GetComponent<Collider>().isTrigger} {string.Join(" ", GameObject.scene.Select(w => w.GetComponent<MeshCollider>().enabled))}");
        }
    }
}
