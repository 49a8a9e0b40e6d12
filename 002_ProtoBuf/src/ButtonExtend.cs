using UnityEngine.UI;

public class ButtonExtend : Button
{
    public SpriteState overrideSpriteState { get; set; }
    public SpriteState externalSpriteState { get; set; }
}
