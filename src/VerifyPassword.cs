/*
 * Sends only a password as the single parameter of the VERIFYPASSWORD command, with one reply
 * slot; CollectParams copies the value set through the write-only property.
 */
namespace BrariLio.Command
{
    public class VerifyPassword : Command
    {
        #region Setter
        private string password;

        public string Password
        {
            set //파라미터가 1개일 경우.
            {
                this.password = value;
            }

        }
        #endregion
        public VerifyPassword()
        {
            this.cmd_name = "VERIFYPASSWORD";
            this.send_params_array = new string[1]; //파라미터 갯수
            this.receive_params_array = new string[1];
        }
        protected override void CollectParams()
        {
            // A password that was never set is sent as null.
            this.send_params_array[0] = password;

        }
    }
}
