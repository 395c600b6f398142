/*
 * Compares a password with one fixed string; null or any mismatch returns false.
 */
namespace Blackbox.BusinessLogic.Darm.Authorization
{
    public class AuthorizationService
    {
        public bool IsAuthorized(string password)
        {
            bool ret = false;

            if (password == null) ret = false;
            else if (password.Equals("<PASSWORD>"))
            {
                ret = true;
            }
            return ret;
        }
    }
}
