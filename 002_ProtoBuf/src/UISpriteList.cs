/// <summary>
/// Serializable pairing of one bundle name with a list of sprite names.
/// </summary>
[System.Serializable]
public class UISpriteList
{
    public string bundle;
    public string[] sprites;
}
