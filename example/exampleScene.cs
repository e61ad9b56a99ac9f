/*
 * Build clears the scene, puts four tagged buttons and a navScript under one navigation object,
 * then runs Awake and Start itself; Click and Main then work on that scene through tags, and the
 * tests reuse Build.
 */
using System;
using UnityEngine;

/// <summary>
/// Plays Unity's part: builds the navigation scene, starts it, and clicks the buttons named on
/// the command line.
/// </summary>
public class exampleScene
{
    public static navScript Build() {
        // Destroying every GameObject first lets each call start from an empty scene.
        foreach (UnityEngine.Object old in UnityEngine.Object.FindObjectsOfType(typeof(GameObject))) {
            UnityEngine.Object.Destroy(old);
        }
        GameObject root = new GameObject();
        GameObject navigation = new GameObject();
        navigation.transform.parent = root.transform;
        foreach (string name in new string[] { "firstButton", "previousButton", "nextButton", "lastButton" }) {
            GameObject button = new GameObject();
            button.tag = name;
            button.transform.parent = navigation.transform;
            // Each tag doubles as a type name, so a button class must exist under exactly that
            // name or GetType gives null.
            button.AddComponent(Type.GetType(name));
        }
        navScript nav = (navScript)navigation.AddComponent(typeof(navScript));
        nav.Awake();
        nav.Start();
        return nav;
    }
    public static string Click(string name) {
        GameObject button = GameObject.FindWithTag(name);
        if (button == null){
            // Returns a message rather than null, so Main can print it like a level name.
            return "no " + name;
        }
        button.SendMessage("OnMouseDown");
        return Application.loadedLevelName;
    }
    public static void Main(string[] args) {
        Build();
        Console.WriteLine(Application.loadedLevelName);
        foreach (string name in args) {
            Console.WriteLine(Click(name));
        }
    }
}
