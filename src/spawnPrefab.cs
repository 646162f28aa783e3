/*
 * Spawns prefabs along a diagonal line on a frame-count timer. Start sets the first spawn point;
 * after that, each Update counts frames and draws a random index. Once the count passes 100, the
 * matching spawnBlock method instantiates one of the eleven prefabs at the current point. That
 * method then moves the point for the next spawn and resets the counter. Nothing is spawned while
 * the game is paused with timeScale at zero.
 */
using UnityEngine;
using System;

[Serializable]
public partial class spawnPrefab : MonoBehaviour
{
    /// <summary>
    /// Coordinates of the next spawn point. PrefZ is used as the y component and PrefY as the z
    /// component.
    /// </summary>
    public float PrefX, PrefY, PrefZ;
    /// <summary>
    /// number is redrawn every frame. CounterPrefab counts unpaused frames since the last spawn.
    /// </summary>
    public int number, CounterPrefab;
    public GameObject tubePref1, tubePref2, tubePref3, tubePref4, tubePref5, tubePref6,
        tubePref7, tubePref8, tubePref9, tubePref10, tubePref11;

    /// <summary>
    /// These assignments overwrite any values set for the fields in the Inspector.
    /// </summary>
    public virtual void Start()
    {
        PrefX = 38.60001f;  PrefZ = -436.2850f; PrefY = 767.8488f;
       
    }


    public virtual void Update()
    {
        // A zero timeScale freezes the counter, so pausing never brings a spawn closer.
        if (Time.timeScale == 0) return;
        // Random.Range with int arguments excludes the upper bound, so number is 1 to 11. Every
        // value has a branch, so a spawn always happens on the frame the counter reaches 101.
        number = UnityEngine.Random.Range(1, 12);
        CounterPrefab++;
        // CounterPrefab is reset here and again inside each spawnBlock method.
        if (CounterPrefab > 100 && number == 1)
        { spawnBlock1(); CounterPrefab = 0; }
        else if (CounterPrefab > 100  &&  number == 2)
        { spawnBlock2(); CounterPrefab=0;}
        else if (CounterPrefab > 100  &&  number == 3)
        { spawnBlock3(); CounterPrefab = 0; }
        else if (CounterPrefab > 100  &&  number == 4)
        { spawnBlock4(); CounterPrefab = 0; }
        else if (CounterPrefab > 100  &&  number == 5)
        { spawnBlock5(); CounterPrefab = 0; }
        else if (CounterPrefab > 100  &&  number == 6)
        { spawnBlock6(); CounterPrefab = 0; }
        else if (CounterPrefab > 100  &&  number == 7)
        { spawnBlock7(); CounterPrefab = 0; }
        else if (CounterPrefab > 100  &&  number == 8)
        { spawnBlock8(); CounterPrefab = 0; }
        else if (CounterPrefab > 100  &&  number == 9)
        { spawnBlock9(); CounterPrefab = 0; }
        else if (CounterPrefab > 100  &&  number == 10)
        { spawnBlock10(); CounterPrefab = 0; }
        else if (CounterPrefab > 100  &&  number == 11)
        { spawnBlock11(); CounterPrefab = 0; }
    }


    /// <summary>
    /// Every spawnBlock method does the same thing with its own prefab. Example: the first spawn
    /// lands at (38.60001, -436.2850, 767.8488) and moves the next point to (38.60001, -505.7025,
    /// 1026.8896).
    /// </summary>
    public virtual void spawnBlock1()
    {
        Vector3 targetPosition = new Vector3(PrefX, PrefZ, PrefY);
        // Quaternion.identity places the copy with no rotation.
        Instantiate(tubePref1, targetPosition, Quaternion.identity);

        // Each spawn shifts the next point down on y and forward on z, so blocks line up on a
        // slope.
        PrefZ = PrefZ - 69.4175f;
        PrefY = PrefY + 259.0408f;
        CounterPrefab = 0;
    }

    public virtual void spawnBlock2()
    {

        Vector3 targetPosition = new Vector3(PrefX, PrefZ, PrefY);
        Instantiate(tubePref2, targetPosition, Quaternion.identity);

        PrefZ = PrefZ - 69.4175f;
        PrefY = PrefY + 259.0408f;
        CounterPrefab = 0;
    }

    public virtual void spawnBlock3()
    {

        Vector3 targetPosition = new Vector3(PrefX, PrefZ, PrefY);
        Instantiate(tubePref3, targetPosition, Quaternion.identity);

        PrefZ = PrefZ - 69.4175f;
        PrefY = PrefY + 259.0408f;
        CounterPrefab = 0;
    }

    public virtual void spawnBlock4()
    {

        Vector3 targetPosition = new Vector3(PrefX, PrefZ, PrefY);
        Instantiate(tubePref4, targetPosition, Quaternion.identity);

        PrefZ = PrefZ - 69.4175f;
        PrefY = PrefY + 259.0408f;
        CounterPrefab = 0;
    }

    public virtual void spawnBlock5()
    {
        Vector3 targetPosition = new Vector3(PrefX, PrefZ, PrefY);
        Instantiate(tubePref5, targetPosition, Quaternion.identity);

        PrefZ = PrefZ - 69.4175f;
        PrefY = PrefY + 259.0408f;
        CounterPrefab = 0;
    }

    public virtual void spawnBlock6()
    {

        Vector3 targetPosition = new Vector3(PrefX, PrefZ, PrefY);
        Instantiate(tubePref6, targetPosition, Quaternion.identity);

        PrefZ = PrefZ - 69.4175f;
        PrefY = PrefY + 259.0408f;
        CounterPrefab = 0;
    }

    public virtual void spawnBlock7()
    {

        Vector3 targetPosition = new Vector3(PrefX, PrefZ, PrefY);
        Instantiate(tubePref7, targetPosition, Quaternion.identity);

        PrefZ = PrefZ - 69.4175f;
        PrefY = PrefY + 259.0408f;
        CounterPrefab = 0;
    }

    public virtual void spawnBlock8()
    {

        Vector3 targetPosition = new Vector3(PrefX, PrefZ, PrefY);
        Instantiate(tubePref8, targetPosition, Quaternion.identity);

        PrefZ = PrefZ - 69.4175f;
        PrefY = PrefY + 259.0408f;
        CounterPrefab = 0;
    }

    public virtual void spawnBlock9()
    {

        Vector3 targetPosition = new Vector3(PrefX, PrefZ, PrefY);
        Instantiate(tubePref9, targetPosition, Quaternion.identity);

        PrefZ = PrefZ - 69.4175f;
        PrefY = PrefY + 259.0408f;
        CounterPrefab = 0;
    }

    public virtual void spawnBlock10()
    {

        Vector3 targetPosition = new Vector3(PrefX, PrefZ, PrefY);
        Instantiate(tubePref10, targetPosition, Quaternion.identity);

        PrefZ = PrefZ - 69.4175f;
        PrefY = PrefY + 259.0408f;
        CounterPrefab = 0;
    }

    /// <summary>
    /// Reached when number is 11, the highest value Random.Range can return here.
    /// </summary>
    public virtual void spawnBlock11()
    {

        Vector3 targetPosition = new Vector3(PrefX, PrefZ, PrefY);
        Instantiate(tubePref11, targetPosition, Quaternion.identity);

        PrefZ = PrefZ - 69.4175f;
        PrefY = PrefY + 259.0408f;
        // This reset matters when the method is called from outside Update.
        CounterPrefab = 0;
    }
}
