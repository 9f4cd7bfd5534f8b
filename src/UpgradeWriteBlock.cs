/*
 * Sends a password and a file segment as the two parameters of the UPGRADEWRITEBLOCK command, with
 * one reply slot; the write-only properties hold the values until CollectParams copies them.
 */
namespace BrariLio.Command
{
    public class UpgradeWriteBlock : Command
    {
        #region Setter
        private string password;
        private string file_segment;

        public string Password
        {
            set
            {
                this.password = value;
            }
        }
        public string File_segment
        {
            set
            {
                this.file_segment = value;
            }
        }

        #endregion
        public UpgradeWriteBlock()
        {
            this.cmd_name = "UPGRADEWRITEBLOCK";
            this.send_params_array = new string[2]; //파라미터 갯수
            this.receive_params_array = new string[1];
        }
        protected override void CollectParams()
        {
            // Password goes in slot 0 and file segment in slot 1; an unset value is sent as null.
            this.send_params_array[0] = password;
            this.send_params_array[1] = file_segment;

        }
    }
}
