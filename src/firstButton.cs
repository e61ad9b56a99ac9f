/*
 * On click, asks the navScript on the parent object to load its first scene.
 */
using System;
using UnityEngine;

[Serializable]
public class firstButton : MonoBehaviour
{
    public virtual void OnMouseDown() {
        ((navScript)transform.parent.GetComponent(typeof(navScript))).gotoAndStop(((navScript)transform.parent.GetComponent(typeof(navScript))).firstIndex);
    }
}
