/*
 * Checks FrozenBallProvider over list types 2, 1, 2, 3: the first ball comes back frozen, a later
 * one unfrozen, and the provider ends inactive.
 */
using System.Collections;
using System.Reflection;
using UnityEngine;
using Xunit;

public class FrozenBallProviderTests
{
    [Fact]
    public void StreakFreezesBallsUntilAMismatch()
    {
        var provider = new GameObject().AddComponent<FrozenBallProvider>();
        var list = new GameObject().AddComponent<ListBallProvider>();
        list.types = [2, 1, 2, 3];
        provider.nextBallProvider = list;
        provider.checkThreshold = -1f;
        var timer = (IEnumerator)provider.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(provider, null);
        timer.MoveNext();
        // Steps the Start coroutine twice before any ball is drawn.
        timer.MoveNext();

        Assert.IsType<FrozenHitBehaviour>(provider.GetBall().hitBehaviour);
        Assert.Equal(2, provider.GetBall().type);
        // The third ball is drawn but not checked.
        provider.GetBall();
        Assert.Null(provider.GetBall().hitBehaviour);
        Assert.False(provider.isActive);
    }
}
