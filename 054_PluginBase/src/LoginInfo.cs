namespace PluginBase
{
    /// <summary>
    /// A login and password that a profile keeps for one address or category (see LoginInfos).
    /// </summary>
    public class LoginInfo
    {
        public string login;
        public string password;
    }
}
