/*
 * Turns runs of balls handed out by the next provider into frozen balls. A coroutine switches
 * frozen mode on at random, and GetBall then reskins each ball in the run and gives it a frozen
 * hit behaviour. The two share isActive, while previousElement and chainCount track the run until
 * it breaks and the mode resets.
 */
using System.Collections;
using UnityEngine;

public class FrozenBallProvider : BallProvider
{
    public BallSkinInfo defaultSkinInfo, frozenSkin;

    public bool isActive = false;
    private BallSequenceElement previousElement;
    private int chainCount;
    
    public float checkInterval = 1f, checkThreshold = 0.5f;

    IEnumerator Start()
    {
        while (true)
        {
            yield return new WaitForSeconds(checkInterval);

            if (!isActive)
            {
                // Rolls only while inactive, so once the mode is on it stays on until GetBall ends
                // a run.
                isActive = NumbersExtensions.Random(1f) > checkThreshold;
            }
        }
    }
    
    public override BallSequenceElement GetBall()
    {
        BallSequenceElement element = nextBallProvider.GetBall();

        if (isActive)
        {
            if (previousElement == null || element.HasSameType(previousElement))
            {
                chainCount++;
            }
            else if (chainCount == 1)
            {
                // With a single ball in the run, a mismatch is recoloured to match. chainCount
                // stays 1, so later mismatches are recoloured too until a natural match raises it.
                element.SetType(previousElement);
            }
            else
            {
                // A mismatch after two or more balls ends the run, and that ball is returned
                // unfrozen.
                chainCount = 0;
                previousElement = null;
                isActive = false; 
                return element;
            }

            element.skinnableSprite.Setup(frozenSkin);

            var elementHitBehaviour = element.gameObject.AddComponent<FrozenHitBehaviour>();
            element.hitBehaviour = elementHitBehaviour;
            elementHitBehaviour.defaultSkinInfo = defaultSkinInfo;
            
            previousElement = element;
        }

        return element;
    }
}
