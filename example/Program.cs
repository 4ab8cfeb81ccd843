// Plays the engine's part: makes a panel with a child element, starts the three UI actions on them,
// runs frames until all three have called back, then shows what the store key tangles hand back.
using System;
using UnityEngine;
using UnityEngine.Purchasing.Security;
using UnityEngine.UI;

var panel = new GameObject("Panel");
panel.AddComponent<RectTransform>();
panel.AddComponent<CanvasRenderer>();
var child = new GameObject("Element");
var childRect = child.AddComponent<RectTransform>();
var childRenderer = child.AddComponent<CanvasRenderer>();
child.AddComponent<Image>();
child.transform.SetParent(panel.transform);

int done = 0;
UIFadeTo.createAction(panel, 1f, 1f, 0f, iTween.EaseType.easeInOutQuad, 0f, ok => { Console.WriteLine("fade completed: " + ok); done++; });
var move = panel.AddComponent<UIMoveTo>();
move.setCompletedCallback(go => { Console.WriteLine("move completed: " + go.name); done++; });
move.move(1f, new Vector2(0f, 0f), new Vector2(100f, 50f), "linear", 0.25f);
UIRotateBy.createAction(child, 0.5f, 90f, iTween.EaseType.linear, iTween.LoopType.none);
child.GetComponent<UIRotateBy>().setCompletedCallback(go => { Console.WriteLine("rotation completed: " + go.name); done++; });

for (int frame = 1; done < 3; frame++)
{
    Engine.Tick(0.125f);
    var pos = panel.GetComponent<RectTransform>().anchoredPosition;
    Console.WriteLine($"frame {frame}: alpha {childRenderer.GetAlpha():0.00}, position ({pos.x:0.0}, {pos.y:0.0}), angle {childRect.localEulerAngles.z:0.0}");
}

Console.WriteLine("AppleTangle.Data(): " + AppleTangle.Data().Length + " bytes");
Console.WriteLine("GooglePlayTangle.Data(): " + GooglePlayTangle.Data().Length + " bytes");
Console.WriteLine("UnityChannelTangle.Data(): " + UnityChannelTangle.Data().Length + " bytes");
