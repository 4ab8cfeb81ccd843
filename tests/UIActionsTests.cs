/*
 * Runs the fade, move and rotate actions under Engine.Tick and checks what the frames leave on the
 * objects, which callbacks come and how often, and when each action's component is gone. Alphas,
 * positions and angles are read straight from CanvasRenderer and RectTransform after whole frames,
 * so each expected value follows from elapsed time counted in eighths of a second. Time.time and
 * the engine's behaviour and destroy lists are static, so they carry over from one test to the
 * next.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: tests that run frames run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class UIActionsTests
{
    /// <summary>
    /// The RectTransform replaces the object's plain Transform, and the CanvasRenderer holds the
    /// alpha that the fade tests read, starting at 1.
    /// </summary>
    static GameObject UIObject(string name)
    {
        var obj = new GameObject(name);
        obj.AddComponent<RectTransform>();
        obj.AddComponent<CanvasRenderer>();
        return obj;
    }

    /// <summary>
    /// Each frame is 0.125 s, so Run(4) moves Time.time on by half a second.
    /// </summary>
    static void Run(int frames)
    {
        for (int i = 0; i < frames; i++)
            Engine.Tick(0.125f);
    }

    [Fact]
    public void FadeGoesFrameByFrameOnTheObjectAndItsChildrenAndReportsTrue()
    {
        var panel = UIObject("panel");
        var child = UIObject("child");
        child.transform.SetParent(panel.transform);
        var results = new List<bool>();

        // After two frames, 0.25 s, the fade is mid-way; the range asks only that alpha lie
        // strictly between the 1 it starts from and the 0.2 it ends at, not for one particular
        // eased value.
        UIFadeTo.createAction(panel, 0.5f, 1f, 0.2f, iTween.EaseType.easeInOutQuad, 0f, results.Add);
        Run(2);
        float halfway = child.GetComponent<CanvasRenderer>().GetAlpha();
        Run(2);

        Assert.InRange(halfway, 0.21f, 0.99f);
        Assert.Equal(0.2f, panel.GetComponent<CanvasRenderer>().GetAlpha());
        Assert.Equal(0.2f, child.GetComponent<CanvasRenderer>().GetAlpha());
        Assert.Equal(new[] { true }, results);
    }

    [Fact]
    public void FadeOfNoObjectDoesNothingAndTheFadeLeavesATenthOfASecondAfterItsCallback()
    {
        // A null object must neither throw nor call back.
        UIFadeTo.createAction(null, 0.5f, 1f, 0f, iTween.EaseType.linear, 0f, ok => Assert.Fail("no callback"));

        var obj = UIObject("fading");
        var fade = obj.AddComponent<UIFadeTo>();
        bool presentAtCallback = false;
        fade.setCallback(ok => presentAtCallback = obj.GetComponent<UIFadeTo>() != null);
        fade.fade(0.25f, 0f, 1f);
        Run(2);
        Assert.True(presentAtCallback);
        Assert.NotNull(obj.GetComponent<UIFadeTo>());
        // The callback came at 0.25 s; these two ticks of 0.0625 s put 0.0625 s and then 0.125 s
        // after it, so the component is still there under a tenth of a second and gone once that
        // has passed.
        Engine.Tick(0.0625f);
        Assert.NotNull(obj.GetComponent<UIFadeTo>());
        Engine.Tick(0.0625f);
        Assert.Null(obj.GetComponent<UIFadeTo>());
    }

    [Fact]
    public void MoveWaitsForItsDelayThenEndsOnTheTargetAndCallsBackWithTheObject()
    {
        var panel = UIObject("panel");
        var rect = panel.GetComponent<RectTransform>();
        rect.anchoredPosition = new Vector2(5f, 5f);
        var move = panel.AddComponent<UIMoveTo>();
        var moved = new List<GameObject>();
        move.setCompletedCallback(moved.Add);

        // The 0.25 s delay spans two frames, so after one frame x is still the 5 set above; by
        // frame 4 the move has run 0.25 of its 0.5 s, and linear from 0 to 40 gives 20.
        move.move(0.5f, new Vector2(0f, 0f), new Vector2(40f, -20f), "linear", 0.25f);
        Run(1);
        Assert.Equal(5f, rect.anchoredPosition.x);
        Run(3);
        Assert.Equal(20f, rect.anchoredPosition.x);
        Run(2);

        Assert.Equal(40f, rect.anchoredPosition.x);
        Assert.Equal(-20f, rect.anchoredPosition.y);
        Assert.Equal(new[] { panel }, moved);
        Assert.Null(panel.GetComponent<UIMoveTo>());
    }

    [Fact]
    public void MoveWithoutARectTransformDoesNothing()
    {
        var obj = new GameObject("plain");
        var move = obj.AddComponent<UIMoveTo>();
        move.setCompletedCallback(go => Assert.Fail("no callback"));

        // Ease and delay are left to their defaults; the object has only a plain Transform, so the
        // move is refused before any tween starts.
        move.move(0.25f, new Vector2(0f, 0f), new Vector2(10f, 10f));
        Run(4);

        Assert.Null(obj.GetComponent<iTween>());
        Assert.NotNull(obj.GetComponent<UIMoveTo>());
    }

    [Fact]
    public void RotationWithoutLoopTurnsToItsValueThenCallsBackAndLeaves()
    {
        var element = UIObject("element");
        var rect = element.GetComponent<RectTransform>();
        var rotated = new List<GameObject>();

        UIRotateBy.createAction(element, 0.5f, 90f, iTween.EaseType.linear, iTween.LoopType.none);
        element.GetComponent<UIRotateBy>().setCompletedCallback(rotated.Add);
        // Two frames are half of the 0.5 s, so linear easing gives 45 of the 90 degrees.
        Run(2);
        Assert.Equal(45f, rect.localEulerAngles.z);
        Run(2);

        Assert.Equal(90f, rect.localEulerAngles.z);
        Assert.Equal(new[] { element }, rotated);
        Assert.Null(element.GetComponent<UIRotateBy>());
    }

    [Fact]
    public void LoopingRotationStartsAgainFromZeroAndNeverCallsBack()
    {
        var element = UIObject("spinner");
        var rect = element.GetComponent<RectTransform>();
        var angles = new List<float>();

        // Each 0.25 s turn takes two frames, so the samples alternate 45 and 90 as the angle
        // restarts from zero; this component is never destroyed, so it stays in the engine's
        // static behaviour list and keeps running during later tests' ticks.
        UIRotateBy.createAction(element, 0.25f, 90f, iTween.EaseType.linear, iTween.LoopType.loop);
        element.GetComponent<UIRotateBy>().setCompletedCallback(go => Assert.Fail("no callback"));
        for (int i = 0; i < 6; i++)
        {
            Run(1);
            angles.Add(rect.localEulerAngles.z);
        }

        Assert.Equal(new[] { 45f, 90f, 45f, 90f, 45f, 90f }, angles);
        Assert.NotNull(element.GetComponent<UIRotateBy>());
    }
}
