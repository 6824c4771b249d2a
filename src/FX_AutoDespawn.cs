/*
 * When the pool spawns this effect, checks every half second and despawns it to the Effect pool
 * once its particle system, children included, is no longer alive.
 */
using UnityEngine;
using System.Collections;
using PathologicalGames;

using System.Collections.Generic;

public class FX_AutoDespawn : MonoBehaviour
{
    void OnSpawned()
    {
        StartCoroutine("CheckIfAlive");
    }

    IEnumerator CheckIfAlive()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.5f);
            if (!GetComponent<ParticleSystem>().IsAlive(true))
            {
                PoolManager.Pools["Effect"].Despawn(transform);
                break;
            }
        }
    }
}
