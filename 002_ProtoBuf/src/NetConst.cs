using System;

public static class NetConst
{
    /// <summary>
    /// Base URLs of the update servers, from the setting GAME_UPDATE_SERVER (comma separated).
    /// </summary>
    public static string[] UpdateServer = (Environment.GetEnvironmentVariable("GAME_UPDATE_SERVER") ?? "http://127.0.0.1:8080/").Split(',');
}
