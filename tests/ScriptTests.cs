// Tests of the two scripts, joined as the example joins them; one class, so none run in parallel.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this constructor resets the static scene and
    /// time scale; otherwise pieces and a zero time scale from one test would carry into the next.
    /// </summary>
    public ScriptTests()
    {
        UnityEngine.Object.Scene.Clear();
        Time.timeScale = 1f;
    }

    /// <summary>
    /// The prefab fields are looked up by the names tubePref1 to tubePref11 and filled before Start
    /// runs; a renamed field makes GetField return null, so SetValue throws.
    /// </summary>
    static spawnPrefab StartedSpawner()
    {
        var spawner = new spawnPrefab();
        for (int i = 1; i <= 11; i++)
            typeof(spawnPrefab).GetField("tubePref" + i).SetValue(spawner, new GameObject("tube" + i));
        spawner.Start();
        return spawner;
    }

    /// <summary>
    /// Step n lies a fixed offset further on in y and z, with x unchanged; step 2, for example,
    /// expects y ≈ -575.12 and z ≈ 1285.8304, within 0.003.
    /// </summary>
    static void AssertAtStep(GameObject piece, int step)
    {
        Assert.Equal(38.60001f, piece.position.x);
        Assert.Equal(-436.285 - 69.4175 * step, piece.position.y, 0.003);
        Assert.Equal(767.8488 + 259.0408 * step, piece.position.z, 0.003);
    }

    static void Frames(spawnPrefab spawner, int frames)
    {
        for (int i = 0; i < frames; i++) spawner.Update();
    }

    [Fact]
    public void EachSpawnBlockPlacesItsTubeOneStepOn()
    {
        var spawner = StartedSpawner();
        Action[] blocks = { spawner.spawnBlock1, spawner.spawnBlock2, spawner.spawnBlock3, spawner.spawnBlock4,
            spawner.spawnBlock5, spawner.spawnBlock6, spawner.spawnBlock7, spawner.spawnBlock8,
            spawner.spawnBlock9, spawner.spawnBlock10, spawner.spawnBlock11 };
        // The blocks run in order, so Scene[i] comes from block i + 1.
        foreach (var block in blocks) block();

        Assert.Equal(11, UnityEngine.Object.Scene.Count);
        for (int i = 0; i < 11; i++)
        {
            Assert.Equal($"tube{i + 1}(Clone)", UnityEngine.Object.Scene[i].name);
            AssertAtStep(UnityEngine.Object.Scene[i], i);
        }
    }

    [Fact]
    public void UpdatePlacesARandomTubeEvery101Frames()
    {
        var spawner = StartedSpawner();
        // A hundred frames place nothing and the 101st places the first piece, so pieces arrive
        // every 101 frames.
        Frames(spawner, 100);
        Assert.Empty(UnityEngine.Object.Scene);
        Frames(spawner, 1);
        Assert.Single(UnityEngine.Object.Scene);
        Frames(spawner, 101);
        Assert.Equal(2, UnityEngine.Object.Scene.Count);
        AssertAtStep(UnityEngine.Object.Scene[0], 0);
        AssertAtStep(UnityEngine.Object.Scene[1], 1);

        // 2 pieces plus 298 more periods of 101 frames gives 300.
        Frames(spawner, 101 * 298);
        Assert.Equal(300, UnityEngine.Object.Scene.Count);
        Assert.Equal(11, UnityEngine.Object.Scene.Select(piece => piece.name).Distinct().Count());
    }

    [Fact]
    public void PausedFramesDoNotCount()
    {
        var spawner = StartedSpawner();
        Frames(spawner, 50);
        Time.timeScale = 0f;
        // These 500 frames run at time scale zero and are expected not to count, so only 50 + 50 =
        // 100 frames have counted before the next one.
        Frames(spawner, 500);
        Time.timeScale = 1f;
        Frames(spawner, 50);
        Assert.Empty(UnityEngine.Object.Scene);
        Frames(spawner, 1);
        Assert.Single(UnityEngine.Object.Scene);
    }

    [Fact]
    public void NewMeshCombineNamesItsMeshCombinedMeshes()
    {
        Assert.Equal("Combined_Meshes", new SimpleMeshCombine().meshName);
    }
}
