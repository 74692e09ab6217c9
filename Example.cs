// Does Unity's part: creates the components, runs Start and draws balls.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;

var provider = new GameObject().AddComponent<FrozenBallProvider>();
var list = new GameObject().AddComponent<ListBallProvider>();
// Arguments become the ball types in draw order, and a non-integer argument makes int.Parse throw.
list.types = Array.ConvertAll(args, int.Parse);
provider.nextBallProvider = list;
// Start is non-public, so reflection calls it, and its coroutine is stepped by hand below.
var timer = (IEnumerator)provider.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(provider, null);
timer.MoveNext();
foreach (var _ in args)
{
    // One coroutine step per draw.
    timer.MoveNext();
    var ball = provider.GetBall();
    Console.WriteLine(ball.type + (ball.hitBehaviour is FrozenHitBehaviour ? " frozen" : ""));
}
