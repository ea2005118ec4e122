/*
 * Works only in the editor, for wire objects. Outside play mode it snaps each root object tagged
 * wire to whole units on x and z, sets y to 0 and clears all rotation. Once play starts it
 * destroys this component.
 */
using UnityEngine;
using System;

[Serializable]
[ExecuteInEditMode]
public class snapper : MonoBehaviour
{
    public virtual void Update()
    {
        if (!Application.isPlaying) {
            // ExecuteInEditMode makes this run on editor updates, so wires are snapped again after
            // they are moved.
            this.snap(tagging.getassets("wire"));
		} else {
             // Only this component is destroyed, and the wire objects stay in place during play.
             UnityEngine.Object.Destroy(this);
		}
    }
    public virtual void snap(GameObject[] array)
    {
        for (int i = 0; i < array.Length; i++)
        {
            // Children are skipped so they keep their offsets and move with their parent.
            if (!array[i].transform.parent)
            {
                Vector3 position = array[i].transform.position;
                // For example, x 2.4 becomes 2 and z -1.6 becomes -2.
                position.x = math.snap(array[i].transform.position.x, 1f);
                array[i].transform.position = position;
                position = array[i].transform.position;
                position.z = math.snap(array[i].transform.position.z, 1f);
                array[i].transform.position = position;
                position = array[i].transform.position;
                position.y = 0f;
                array[i].transform.position = position;
                Vector3 rotation = array[i].transform.localEulerAngles;
                rotation.y = 0f;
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
