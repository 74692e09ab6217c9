// Stands in for the sprite a renderer draws.
public class SkinnableSprite
{
    public BallSkinInfo skinInfo;

    public void Setup(BallSkinInfo skinInfo) => this.skinInfo = skinInfo;
}
