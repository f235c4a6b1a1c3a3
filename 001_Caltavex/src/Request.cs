namespace Caltavex {
    /// <summary>A class for handling requests to the server.</summary>
    public class Request
    {
        /// <summary>The request to register a new user.</summary>
        public const string COMMAND_USER = "USER";
        /// <summary>The request to send a message to a user.</summary>
        public const string COMMAND_MSG = "MSG";
        /// <summary>The request to set an attribute.</summary>
        public const string COMMAND_SET = "SET";
        /// <summary>The attribute key for a nickname.</summary>
        public const string COMMAND_SET_NICKNAME = "NICKNAME";

        /// <summary>The command of this request.</summary>
        public string command;

        /// <summary>Construct a request with the given command.</summary>
        public Request (string command)
        {
            // Only the command is kept, which is all that replies are matched against; the
            // arguments are not stored.
            this.command = command;
        }
    }
}
