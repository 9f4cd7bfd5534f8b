using System.IO;

namespace BrariLio.Command
{
    /// <summary>
    /// A command to the device: one line out, the name then each send value; one reply line back.
    /// </summary>
    public abstract class Command
    {
        protected string cmd_name;
        protected string[] send_params_array;
        protected string[] receive_params_array;

        protected abstract void CollectParams();

        /// <summary>
        /// Sends the command and returns the reply values, no more than the slots hold.
        /// </summary>
        public string[] Execute(TextReader reader, TextWriter writer)
        {
            this.CollectParams();
            writer.WriteLine(this.cmd_name + "," + string.Join(",", this.send_params_array));
            writer.Flush();
            string[] reply = reader.ReadLine().Split(',');
            for (int i = 0; i < reply.Length && i < this.receive_params_array.Length; i++)
            {
                this.receive_params_array[i] = reply[i];
            }
            return this.receive_params_array;
        }
    }
}
