public class Login
{
    public enum LogoutType
    {
        switchAccount,
        repeatLogin
    }
}
