namespace Caltavex {
    /// <summary>
    /// Every callback except OnConnectionFailed may run on the background reader thread, so
    /// implementations must handle cross-thread calls.
    /// </summary>
    public interface CaltavexListener {

        /// <summary>Print a log message.</summary>
        void Log(string message);

        /// <summary>Print a debug message.</summary>
        void Debug(string message);

        /// <summary>Called when the connection cannot be made.</summary>
        void OnConnectionFailed();
        /// <summary>Called when the connection to the server is closed.</summary>
        void OnConnectionClosed();

        /// <summary>Called when a user is registered on the server.</summary>
        void OnUserSuccess(string userId);
        /// <summary>Called when the user is not registered on the server.</summary>
        void OnUserFailure();

        /// <summary>Called when a user joins the server.</summary>
        void OnJoinEvent(string userId, string name, string profile);
        /// <summary>Called when a user leaves the server.</summary>
        void OnPartEvent(string userId);
        /// <summary>Called when a user changes their name.</summary>
        void OnSetNicknameEvent(string userId, string nickname);
        /// <summary>Called when a user sends data to the server.</summary>
        void OnMessageEvent(string userId, string type, params string[] message);
    }
}
