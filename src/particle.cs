/*
 * A drifting particle that exists only while game.paused is set. It spawns at a random point in a
 * 20 by 12 area at height 1, with random yaw and size. Each frame it sinks and drifts using its
 * own seed, and it respawns when it falls below 0 or leaves the area. When the game unpauses, it
 * destroys itself.
 */
using UnityEngine;
using System;

[Serializable]
public class particle : MonoBehaviour
{
    private float seed;
    public virtual void Start()
    {
        this.spawn();
    }
    public virtual void spawn()
    {
        // The x range -10 to 10 and z range -6 to 6 match the limits in mechanics, so a new
        // particle always starts inside them.
        transform.position = new Vector3(UnityEngine.Random.Range(-10f, 10f), 0f, UnityEngine.Random.Range(-6f, 6f));
        Vector3 position = transform.position;
        position.y = 1f;
        transform.position = position;
        Vector3 rotation = transform.localEulerAngles;
        rotation.y = random.angle();
        transform.localEulerAngles = rotation;
        rotation = transform.localEulerAngles;
        rotation.x = 90f;
        transform.localEulerAngles = rotation;
        Vector3 scale = transform.localScale;
        // A single random size from 0.025 to 0.05 is copied to y and z, keeping the scale uniform.
        scale.x = UnityEngine.Random.Range(0.025f, 0.05f);
        transform.localScale = scale;
        scale = transform.localScale;
        scale.y = transform.localScale.x;
        transform.localScale = scale;
        scale = transform.localScale;
        scale.z = transform.localScale.x;
        transform.localScale = scale;
        // The seed changes fall speed and the phase of the sideways drift, so particles do not
        // move in step.
        seed = UnityEngine.Random.Range(-1f, 1f);
    }
    public virtual void Update()
    {
        if (game.paused) {
            this.dynamics();
            this.mechanics();
        } else {
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
    public virtual void dynamics()
    {
        Vector3 position = transform.position;
        // The fall speed is 0.1 ± 0.05 units per second. Starting from height 1, a particle lasts
        // between about 6.7 and 20 seconds unless it leaves the sides first.
        position.y = transform.position.y - (0.1f + 0.05f * seed) * Time.deltaTime;
        transform.position = position;
        position = transform.position;
        // x always decreases at 0.25 to 0.75 units per second, and z at 0.15 to 0.45, each
        // wobbling with time. Particles therefore drift toward negative x and z until they cross a
        // limit.
        position.x = transform.position.x - (0.5f + 0.25f * Mathf.Sin(seed + Time.time)) * Time.deltaTime;
        transform.position = position;
        position = transform.position;
        position.z = transform.position.z - (0.3f + 0.15f * Mathf.Cos(seed + Time.time)) * Time.deltaTime;
        transform.position = position;
    }
    public virtual void mechanics()
    {
        if (transform.position.y < 0) {
            this.spawn();
        } else if (Mathf.Abs(transform.position.x) > 10) {
            this.spawn();
        } else if (Mathf.Abs(transform.position.z) > 6) {
            this.spawn();
        }
    }
}
