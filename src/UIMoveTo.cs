/*
 * Slides a UI element by tweening its anchored position with iTween from one point to another,
 * ignoring time scale. Each step goes to onMoveUIUpdate. At the end, onMoveCompleted passes the
 * GameObject to the optional callback and removes the component.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class UIMoveTo : MonoBehaviour
{
	RectTransform _rectTrans;
	private Action<GameObject> _callback = null;

	// Use this for initialization
	void Start ()
	{
		_rectTrans = GetComponent<RectTransform>();		
	}

    public void move(float time, Vector2 fromPos, Vector2 toPos, string easeType, float delay)
	{
        // move can run straight after AddComponent, before Unity has called Start, so Start is
        // called here to fetch the RectTransform. Without a RectTransform the move is skipped
        // silently.
        if (_rectTrans == null)
        {
            Start();
            if (_rectTrans == null)
                return;
        }

        Hashtable hash = new Hashtable();
        hash.Add("from", fromPos);
        hash.Add("to", toPos);
        hash.Add("time", time);
        hash.Add("easetype", easeType);
		hash.Add("delay", delay);
        hash.Add("oncomplete", "onMoveCompleted");
        hash.Add("onupdatetarget", gameObject);
        hash.Add("ignoretimescale", true);
        hash.Add("onupdate", "onMoveUIUpdate");

		iTween.ValueTo(gameObject, hash);
	}

    public void move(float time, Vector2 fromPos, Vector2 toPos, string easeType)
    {
		move(time, fromPos, toPos, easeType, 0f);
    }

    public void move(float time, Vector2 fromPos, Vector2 toPos)
	{
		move(time, fromPos, toPos, "linear");
	}

	public void onMoveUIUpdate(Vector2 pos)
	{
		if(_rectTrans != null)
			_rectTrans.anchoredPosition = pos;
	}

	public void onMoveCompleted()
	{
        if (_callback != null)
            _callback(gameObject);

		Destroy(this);
	}

	public void setCompletedCallback(Action<GameObject> callback)
	{
		_callback = callback;
	}
}
