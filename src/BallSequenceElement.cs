/*
 * Ball component whose helpers compare or copy only the integer type, leaving sprite and hit
 * behaviour untouched.
 */
using UnityEngine;

public class BallSequenceElement : MonoBehaviour
{
    public int type;
    public SkinnableSprite skinnableSprite = new();
    public MonoBehaviour hitBehaviour;

    public bool HasSameType(BallSequenceElement other) => type == other.type;

    public void SetType(BallSequenceElement other) => type = other.type;
}
