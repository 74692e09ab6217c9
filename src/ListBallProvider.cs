/*
 * Creates balls whose types cycle through the types array.
 */
using UnityEngine;

public class ListBallProvider : BallProvider
{
    public int[] types;
    private int index;

    public override BallSequenceElement GetBall()
    {
        var element = new GameObject().AddComponent<BallSequenceElement>();
        // With four types, the fifth call wraps to index 0.
        element.type = types[index++ % types.Length];
        return element;
    }
}
