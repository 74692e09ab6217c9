/*
 * Marks a ball as frozen and holds a default skin reference.
 */
using UnityEngine;

public class FrozenHitBehaviour : MonoBehaviour
{
    public BallSkinInfo defaultSkinInfo;
}
