/*
 * Runs only after the game starts and before the ending. Each frame it rolls for an explosion,
 * crow call and dog bark, at roughly one per 15, 90 and 150 seconds.
 */
using UnityEngine;
using System;

[Serializable]
public class environment : MonoBehaviour
{
    public virtual void Update()
    {
        if (!game.started) {
            return;
        }
        if (game.ending) {
            return;
        }
        if (random.chance(Time.deltaTime / 15)) {
            sounder.explosion();
        }
        if (random.chance(Time.deltaTime / 90)) {
            sounder.crowcall();
        }
        if (random.chance(Time.deltaTime / 150)) {
            sounder.dogbark();
        }
    }
}
