/*
 * Works only in the editor. Outside play mode it sets the global shader float _fogborder to 1000
 * and places the center object at the origin. It also snaps root tiles, groups, spots and
 * characters onto a grid with y at 0 and yaw rounded. In play mode it destroys this component at
 * once, so none of this runs during play.
 */
using UnityEngine;
using System;

[Serializable]
[ExecuteInEditMode]
public class hexsnapper : MonoBehaviour
{
    public virtual void Update()
    {
        if (!Application.isPlaying) {
            Shader.SetGlobalFloat("_fogborder", 1000f);
            tagging.getasset("center").transform.position = Vector3.zero;
            // Terrain pieces turn in 60-degree steps, and the player and characters in 30-degree
            // steps.
            this.hexsnap(tagging.getassets(new string[] {"tile", "group", "spot" }), 60f);
            this.hexsnap(tagging.getassets(new string[] { "Player", "man", "captain", "officer", "chaplain" }), 30f);
        } else {
            UnityEngine.Object.Destroy(this);
        }
    }
    public virtual void hexsnap(GameObject[] array, float angle)
    {
        for (int i = 0; i < array.Length; i++)
        {
            // Only root objects are snapped. Children keep their offsets and move with their
            // parent.
            if (!array[i].transform.parent)
            {
                Vector3 position = array[i].transform.position;
                // x and z are snapped on separate steps. For example, x 1.0 gives 1.0/0.75 ≈ 1.33,
                // rounded to 1, which becomes 0.75. z 2.0 gives 2/1.299 ≈ 1.54, rounded to 2,
                // which becomes 2.598.
                position.x = math.snap(array[i].transform.position.x, 0.75f);
                array[i].transform.position = position;
                position = array[i].transform.position;
                position.z = math.snap(array[i].transform.position.z, 1.299f);
                array[i].transform.position = position;
                position = array[i].transform.position;
                position.y = 0f;
                array[i].transform.position = position;
                // Yaw rounds to the nearest step, so 100 degrees with a 60 step becomes 120. Pitch
                // and roll are cleared so every object stands upright.
                Vector3 rotation = array[i].transform.localEulerAngles;
                rotation.y = math.snap(array[i].transform.localEulerAngles.y, angle);
                array[i].transform.localEulerAngles = rotation;
                rotation = array[i].transform.localEulerAngles;
                rotation.x = 0f;
                array[i].transform.localEulerAngles = rotation;
                rotation = array[i].transform.localEulerAngles;
                rotation.z = 0f;
                array[i].transform.localEulerAngles = rotation;
            }
        }
    }
}
