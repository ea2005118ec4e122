/*
 * Debug shortcuts held with left Shift. Shift+1 toggles game.postprocessing at any time. When the
 * game is not paused, Shift+2 to 5 move the player to a random spot, to the spot nearest a random
 * character, or to the spot nearest the chaplain or the captain.
 */
using UnityEngine;
using System;

[Serializable]
public class toolbox : MonoBehaviour
{
    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.LeftShift)) {
            // Shift+1 is checked first, so in a frame where it is pressed the teleport keys are
            // ignored.
            if (Input.GetKeyDown(KeyCode.Alpha1)) {
                if (game.postprocessing) {
                    game.postprocessing = false;
                } else {
                    game.postprocessing = true;
                }
            } else if (!game.paused) {
                if (Input.GetKeyDown(KeyCode.Alpha2)) {
                    game.player.transform.position = random.@object(game.spots).transform.position;
                }
                if (Input.GetKeyDown(KeyCode.Alpha3)) {
                    // The player is moved to the nearest spot, not onto the character, so they
                    // always land on a spot.
                    game.player.transform.position = find.closest(random.@object(game.characters), game.spots).transform.position;
                }
                if (Input.GetKeyDown(KeyCode.Alpha4)) {
                    game.player.transform.position = find.closest(game.chaplain, game.spots).transform.position;
                }
                if (Input.GetKeyDown(KeyCode.Alpha5)) {
                    game.player.transform.position = find.closest(game.captain, game.spots).transform.position;
                }
            }
        }
    }
}
