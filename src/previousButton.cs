/*
 * On click, tells the parent's navScript to step one scene back.
 */
using System;
using UnityEngine;

[Serializable]
public class previousButton : MonoBehaviour
{
    public virtual void OnMouseDown() {
        ((navScript)transform.parent.GetComponent(typeof(navScript))).prevFrame();
    }
}
