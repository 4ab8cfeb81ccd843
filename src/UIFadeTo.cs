/*
 * Fades a UI object and its children by tweening one alpha value with iTween and writing it to
 * every CanvasRenderer under the object. createAction adds the component and starts the fade.
 * iTween then calls onUpdate by name on each step and onActionCompleted at the end, which passes
 * true to the stored callback and removes the component. The tween ignores time scale, so it keeps
 * running while the game is paused.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class UIFadeTo : MonoBehaviour
{
    private Action<bool> _callback = null;

    /// <summary>
    /// Does nothing when obj is null, so in that case no callback ever fires.
    /// </summary>
    public static void createAction(GameObject obj, float time, float startAlpha, float endAlpha, iTween.EaseType easeType, float delay, Action<bool> callback = null)
    {
        if (obj == null)
            return;

        obj.AddComponent<UIFadeTo>();
        var action = obj.GetComponent<UIFadeTo>();
        action.fade(time, startAlpha, endAlpha, easeType, delay);
        action.setCallback(callback);
    }

    void Start ()
    {
    }
    /// <summary>
    /// The two full overloads differ only in how the ease type is given. The method names in the
    /// table must match onUpdate and onActionCompleted exactly, because iTween finds them by name.
    /// </summary>
    public void fade(float time, float fromAlpha, float toAlpha, string easeType, float delay)
    {
        Hashtable hash = new Hashtable();
        hash.Add("from", fromAlpha);
        hash.Add("to", toAlpha);
        hash.Add("time", time);
        hash.Add("delay", delay);
        hash.Add("easetype", easeType);
        hash.Add("oncomplete", "onActionCompleted");
        hash.Add("onupdatetarget", gameObject);
        hash.Add("ignoretimescale", true);
        hash.Add("onupdate", "onUpdate");
        iTween.ValueTo(gameObject, hash);
    }
    public void fade(float time, float fromAlpha, float toAlpha, iTween.EaseType easeType, float delay)
    {
        Hashtable hash = new Hashtable();
        hash.Add("from", fromAlpha);
        hash.Add("to", toAlpha);
        hash.Add("time", time);
        hash.Add("delay", delay);
        hash.Add("easetype", easeType);
        hash.Add("oncomplete", "onActionCompleted");
        hash.Add("onupdatetarget", gameObject);
        hash.Add("ignoretimescale", true);
        hash.Add("onupdate", "onUpdate");
        iTween.ValueTo(gameObject, hash);
    }
    public void fade(float time, float fromAlpha, float toAlpha, string easeType)
    {
        fade(time, fromAlpha, toAlpha, easeType, 0f);
    }

    public void fade(float time, float fromAlpha, float toAlpha)
    {
        fade(time, fromAlpha, toAlpha, "linear");
    }

    public void onUpdate(float alpha)
    {
        // The renderers are fetched again on every step, so children that appear during the fade
        // also fade. With from 1, to 0 and linear ease, each one gets alpha 0.5 halfway through.
        var renders = GetComponentsInChildren<CanvasRenderer>();

        for(int i=0; i<renders.Length; i++)
        {
            renders[i].SetAlpha(alpha);
        }
    }

    public void onActionCompleted()
    {
        if (_callback != null)
            _callback(true);

        Destroy(this, 0.1f);
    }

    public void setCallback(Action<bool> callback)
    {
        _callback = callback;
    }
}
