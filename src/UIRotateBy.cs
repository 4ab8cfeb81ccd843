/*
 * Spins a UI element about its z axis by tweening an angle from 0 to a target with iTween,
 * ignoring time scale. rotate saves its arguments so that onActionCompleted can start the same
 * tween again when it ends, for any loop type other than none. With loop type none, it calls the
 * optional callback and removes the component.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class UIRotateBy : MonoBehaviour {
	RectTransform _rectTrans;
	private Action<GameObject> _callback = null;
	private iTween.LoopType _loopType;
	private float _time;
	private float _rotVal;
	private iTween.EaseType _easeType;

    public static void createAction(GameObject target, float runTime, float rotateValue, iTween.EaseType easeType, iTween.LoopType loopType)
    {
		target.AddComponent<UIRotateBy>();
		var action = target.GetComponent<UIRotateBy>();
		action.rotate(runTime, rotateValue, easeType, loopType);
    }

	// Use this for initialization
	void Start ()
	{
		_rectTrans = GetComponent<RectTransform>();		
	}
    public void rotate(float time, float rotateVal, iTween.EaseType easeType, iTween.LoopType loopType)
	{
		if (_rectTrans == null)
        {
            Start();
            if (_rectTrans == null)
                return;
        }

		_time = time;
		_rotVal = rotateVal;
		_easeType = easeType;
		_loopType = loopType;

        Hashtable hash = new Hashtable();
        // The angle is set outright, not added to the current one. With rotateVal 360, z runs from
        // 0 to 360 and then jumps back to 0 each time the tween restarts.
        hash.Add("from", 0);
        hash.Add("to", rotateVal);
        hash.Add("time", time);
        hash.Add("easetype", easeType);
        hash.Add("oncomplete", "onActionCompleted");
        hash.Add("onupdatetarget", gameObject);
        hash.Add("ignoretimescale", true);
        hash.Add("onupdate", "onValueUpdate");

		iTween.ValueTo(gameObject, hash);
	}

	public void onValueUpdate(float value)
	{
		Debug.Log("value: " + value);
		if(_rectTrans != null)
		{
			Vector3 temp = _rectTrans.localEulerAngles;
			temp.z = value;
			_rectTrans.localEulerAngles = temp;
		}
	}

	public void onActionCompleted()
	{
		if (_loopType != iTween.LoopType.none)
		{
			rotate(_time, _rotVal, _easeType, _loopType);
		}
		else
		{
			if (_callback != null)
				_callback(gameObject);

			Destroy(this);
		}
	}

	public void setCompletedCallback(Action<GameObject> callback)
	{
		_callback = callback;
	}

}
