/*
 * Spawns a copy of the enemy prefab at this object's position and rotation each time more than
 * interval seconds have built up.
 */
using System;
using UnityEngine;

[Serializable]
public class ConstantSpawner : MonoBehaviour
{
    public float interval = 5;
    public float counter = 0;
    public GameObject enemy;

    public void Update()
    {
        counter += Time.deltaTime;
        if (counter > interval)
        {
            Instantiate(enemy, transform.position, transform.rotation);
            counter = 0;
        }
    }
}
