/*
 * Base for ball-supplying components, each holding a reference to another provider.
 */
using UnityEngine;

public abstract class BallProvider : MonoBehaviour
{
    public BallProvider nextBallProvider;

    public abstract BallSequenceElement GetBall();
}
