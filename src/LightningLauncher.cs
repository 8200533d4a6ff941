/*
 * Turret that each frame picks an in-range object tagged Enemy, tests line of sight with a
 * linecast, and on a reload timer plays its sound, draws a jagged lightning arc with the
 * LineRenderer and applies damage through the target's DamageReceiver. Update chooses the target.
 * CanSeeTarget and Fire decide whether to shoot and hide the line when they don't. Strike builds
 * the arc's vertices using Randomize.
 */
using System;
using UnityEngine;

[Serializable]
public class LightningLauncher : MonoBehaviour
{
    public LineRenderer LR;
    public float arcLength = 2f;
    public float arcVariation = 2f;
    public float inaccuracy = 1f;
    public GameObject target;
    public float reloadTime = 0.5f;
    public float lastShot = 0f;
    public float attackRange = 200f;
    public int damage = 70;

    public void Update()
    {
        GameObject[] enemies = GameObject.FindGameObjectsWithTag("Enemy");
        if (enemies.Length > 0)
        {
            LR.enabled = true;
            foreach (GameObject enemy in enemies)
            {
                float distance = Vector3.Distance(enemy.transform.position, transform.position);
                // The last enemy in the list that is closer than attackRange wins, and target
                // keeps its earlier value when no enemy is in range.
                if (distance < attackRange) target = enemy;
            }
            if (target == null) LR.enabled = false;
            else if (CanSeeTarget()) Fire();
        }
    }

    public bool CanSeeTarget()
    {
        if (Vector3.Distance(transform.position, target.transform.position) > attackRange)
        {
            LR.enabled = false;
            return false;
        }
        RaycastHit hitInfo = default(RaycastHit);
        if (Physics.Linecast(transform.position, target.transform.position, out hitInfo)) return true;
        LR.enabled = false;
        return false;
    }

    public void Fire()
    {
        if (Time.time > lastShot)
        {
            audio.Play();
            Strike();
            target.GetComponent<DamageReceiver>().ApplyDamage(damage);
            // lastShot holds the next time firing is allowed, so a shot at 10.0 with reloadTime
            // 0.5 blocks further shots until Time.time passes 10.5.
            lastShot = Time.time + reloadTime;
        }
        else LR.enabled = false;
    }

    public void Strike()
    {
        Vector3 lastPosition = transform.position;
        int vertices = 1;
        LR.SetPosition(0, transform.position);
        // Each pass adds one vertex, stepping from the previous point toward the target along a
        // randomly deflected direction, until the last point is within 0.5 units of the target.
        while (Vector3.Distance(target.transform.position, lastPosition) > 0.5f)
        {
            LR.SetVertexCount(vertices + 1);
            Vector3 before = target.transform.position - lastPosition;
            before.Normalize();
            before = Randomize(before, inaccuracy);
            before *= UnityEngine.Random.Range(arcLength * arcVariation, arcLength);
            before += lastPosition;
            LR.SetPosition(vertices, before);
            lastPosition = before;
            vertices++;
        }
    }

    public Vector3 Randomize(Vector3 v3, float inaccuracy2)
    {
        v3 += new Vector3(UnityEngine.Random.Range(1f * -1, 1f), UnityEngine.Random.Range(1f * -1, 1f), UnityEngine.Random.Range(1f * -1, 1f)) * inaccuracy2;
        v3.Normalize();
        return v3;
    }

    public void UpgradeDamage(int amount) => damage += amount;
}
