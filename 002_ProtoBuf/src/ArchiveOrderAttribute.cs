/// <summary>
/// The order in which UIArchiver's archiver lists are handled.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Field)]
public class ArchiveOrderAttribute : System.Attribute
{
    public int order;

    public ArchiveOrderAttribute(int order)
    {
        this.order = order;
    }
}
