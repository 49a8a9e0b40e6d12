/// <summary>
/// Base for archivers holding a target item; here Load and Clear do nothing.
/// </summary>
[System.Serializable]
public class GeneralArchiver<T>
{
    public static System.Type itemType = typeof(T);
    public T item;

    public virtual void Load(UISpriteLoader loader, System.Action onLoaded)
    {
    }

    public virtual void Clear()
    {
    }
}
