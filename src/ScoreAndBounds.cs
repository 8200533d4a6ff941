/*
 * When something collides with this object, it charges the player a life and half of the
 * collider's gold worth through messages sent to DisplayObject, then destroys the colliding
 * object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ScoreAndBounds : MonoBehaviour
{
    public GameObject DisplayObject;

    public void OnCollisionEnter(Collision collision)
    {
        GameObject gameObject = GameObject.Find(Boo.Lang.Runtime.RuntimeServices.Coerce(Boo.Lang.Runtime.RuntimeServices.GetProperty(collision.gameObject, "name"), typeof(string)) as string);
        // getGoldWorth is called through late binding and the result is halved, so a worth of 30
        // costs 15 gold.
        int halfWorth = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.Invoke(gameObject.GetComponent(typeof(DamageReceiver)), "getGoldWorth", new object[0]), 2));
        DisplayObject.SendMessage("MinusLife");
        DisplayObject.SendMessage("MinusGold", halfWorth);
        UnityEngine.Object.Destroy(collision.gameObject);
    }
}
