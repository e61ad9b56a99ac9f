/*
 * On click, tells the parent's navScript to step one scene forward.
 */
using System;
using UnityEngine;

[Serializable]
public class nextButton : MonoBehaviour
{
    public virtual void OnMouseDown() {
        ((navScript)transform.parent.GetComponent(typeof(navScript))).nextFrame();
    }
}
