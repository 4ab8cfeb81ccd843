// Stand-in for the iTween tweening library, which no registry serves: a small working replacement,
// written from how this project's scripts call it. Only ValueTo and the two enums they use are here.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeInOutQuad }

    // Any loop type other than none makes UIRotateBy start its rotation again.
    public enum LoopType { none, loop }

    Hashtable _args;
    float _elapsed;

    // Puts a tween on target; it runs under the engine's frames, so it never finishes inside this call.
    public static void ValueTo(GameObject target, Hashtable args)
    {
        target.AddComponent<iTween>()._args = args;
    }

    void Update()
    {
        _elapsed += Time.deltaTime;
        float delay = _args.ContainsKey("delay") ? Convert.ToSingle(_args["delay"]) : 0f;
        if (_elapsed < delay)
            return;

        float time = Convert.ToSingle(_args["time"]);
        float t = time > 0f ? Math.Min((_elapsed - delay) / time, 1f) : 1f;
        var easeType = _args["easetype"] as EaseType? ?? Enum.Parse<EaseType>((string)_args["easetype"]);
        if (easeType == EaseType.easeInOutQuad)
            t = t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);

        object value;
        if (_args["from"] is Vector2 from)
        {
            var to = (Vector2)_args["to"];
            value = new Vector2(Lerp(from.x, to.x, t), Lerp(from.y, to.y, t));
        }
        else
            value = Lerp(Convert.ToSingle(_args["from"]), Convert.ToSingle(_args["to"]), t);
        ((GameObject)_args["onupdatetarget"]).SendMessage((string)_args["onupdate"], value);

        if (_elapsed - delay >= time)
        {
            gameObject.SendMessage((string)_args["oncomplete"], null);
            Destroy(this);
        }
    }

    // Exact at both ends, so a tween ends on its "to" value.
    static float Lerp(float from, float to, float t) => from * (1f - t) + to * t;
}
