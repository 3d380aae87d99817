namespace Dorvitec.TCommons
{
    /// <summary>
    /// The account details that a plug-in reports to the platform.
    /// </summary>
    public class UserInfo
    {
        private string _Sign;

        public string Sign
        {
            get { return _Sign; }
            set { _Sign = value; }
        }
    }
}
