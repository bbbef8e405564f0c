/*
 * Runs a one-time burst of three waves when activated for a team, spawning one every half second
 * 0.4 units along world negative z with the platform as owner. Only the first wave keeps its mesh
 * collider. StopTrigger separately makes the collider a trigger for waitTime seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class SpecialPlatform : MonoBehaviour
{
    private bool activated;
    [SerializeField]
    private GameObject waveType;


    public Character.Team team;

    public float waitTime;

    private AudioSource audioS;

    void Start()
    {
        audioS = GetComponent<AudioSource>();
    }
    void ActivePlatform(Character.Team t)
    {
        // Later activations are ignored, including their team.
        if (activated)
            return;

        team = t;
        StartCoroutine(CreateWaves(0));


        activated = true;
    }

    IEnumerator CreateWaves(int waveNumber)
    {
        // Calls with 0, 1 and 2 each spawn a wave, then start a new coroutine with the next
        // number, ending at 3.
        if (waveNumber < 3)
        {
            audioS.Play();
            GameObject wave = Instantiate(waveType, transform.position + Vector3.forward * -0.4f, Quaternion.Euler(-90, 0, 0));
            wave.GetComponent<Wave>().owner = transform;
            if (waveNumber > 0)
            {
                wave.GetComponent<MeshCollider>().enabled = false;
            }
            yield return new WaitForSeconds(0.5f);
            StartCoroutine(CreateWaves(++waveNumber));
        }
    }

    IEnumerator StopTrigger()
    {
        // The collider reverts to solid after waitTime.
        gameObject.GetComponent<Collider>().isTrigger = true;
        yield return new WaitForSeconds(waitTime);
        GetComponent<Collider>().isTrigger = false;

    }
}
