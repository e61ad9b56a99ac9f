/*
 * Keeps a numbered table of scene names and loads scenes by index, acting as one shared navigator
 * that the button components reach through their parent transform. Start fills the table, sets the
 * index range and loads the first scene. nextFrame and prevFrame step within that range through
 * gotoAndStop, which loads a scene and records its index. Awake keeps the parent object alive
 * across scene loads, so the current index survives each load.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class navScript : MonoBehaviour
{
    public int currentIndex = 0;
    public int firstIndex = 0;
    public int lastIndex = 0;
    public Hashtable sceneNameHash = null;
    public GameObject firstButton = null;
    public GameObject previousButton = null;
    public GameObject nextButton = null;
    public GameObject lastButton = null;
    public float alphaActive = 0;
    public float alphaInactive = 0;
    /// <summary>
    /// Runs after this object's Awake, so the parent is already kept alive when the first scene
    /// loads here.
    /// </summary>
    public virtual void Start() {
        alphaActive = 1;
        alphaInactive = 0.2f;
        firstIndex = 1;
        currentIndex = firstIndex;
        this.firstButton = GameObject.FindWithTag("firstButton");
        this.previousButton = GameObject.FindWithTag("previousButton");
        this.nextButton = GameObject.FindWithTag("nextButton");
        this.lastButton = GameObject.FindWithTag("lastButton");
        sceneNameHash = new Hashtable();
        sceneNameHash.Add(1, "frame1");
        sceneNameHash.Add(2, "frame2");
        sceneNameHash.Add(3, "dragAndDrop");
        sceneNameHash.Add(4, "frame4");
        sceneNameHash.Add(5, "frame5");
        // Keys run from 1 to 5 with no gaps, so the count equals the highest key and lastIndex
        // becomes 5.
        lastIndex = sceneNameHash.Count;
        gotoAndStop(currentIndex);
        changeAlpha(this.firstButton, alphaInactive);
    }
    public virtual void Update() {}
    public virtual void Awake() {
        UnityEngine.Object.DontDestroyOnLoad(transform.parent);
    }
    public virtual void gotoAndStop(int newIndex) {
        string sceneName = RuntimeServices.Coerce(sceneNameHash[newIndex], typeof(string)) as string;
        Application.LoadLevel(sceneName);
        // Set after the load call, and read by nextFrame and prevFrame to bound the next step.
        currentIndex = newIndex;
    }
    public virtual void nextFrame() {
        // From index 5 with lastIndex 5 the step is skipped, so key 6 is never looked up.
        if (currentIndex < lastIndex){
            gotoAndStop(currentIndex + 1);
        }
    }
    public virtual void prevFrame() {
        if (currentIndex > firstIndex){
            gotoAndStop(currentIndex - 1);
        }
    }
    public virtual void changeAlpha(GameObject changeThis, float newAlpha) {
        UnityEngine.Object.Destroy(changeThis);
    }
    public virtual void updateNavigation() {
        changeAlpha(this.firstButton, alphaActive);
        changeAlpha(this.previousButton, alphaActive);
        changeAlpha(this.nextButton, alphaActive);
        changeAlpha(this.lastButton, alphaActive);
        if (currentIndex == firstIndex){
            changeAlpha(this.firstButton, alphaInactive);
            changeAlpha(this.previousButton, alphaInactive);
        } else if (currentIndex == lastIndex){
            changeAlpha(this.nextButton, alphaInactive);
            changeAlpha(this.lastButton, alphaInactive);
        }
    }
}
