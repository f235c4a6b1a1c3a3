using System.Collections.Generic;

namespace Caltavex {
    /// <summary>A class for holding the needed information to connect to the Caltavex server and interact with the API.</summary>
    public class CaltavexUser {
        /// <summary>The username of this user, which uniquely identifies them to the server.</summary>
        public string id;

        /// <summary>The name of this user.</summary>
        public string name;

        /// <summary>The profile that the server provided for this user.</summary>
        public string profile;

        /// <summary>A dictionary mapping attribute keys to values.</summary>
        public Dictionary<string, object> attributes = new Dictionary<string, object>();
        
        /// <summary>Construct a CaltavexUser with the given username and name.</summary>
        public CaltavexUser(string id, string name) {
            this.id = id;
            this.name = name;
        }

        /// <summary>The profile that the server provided for this user.</summary>
        public string GetProfile() {
            return profile;
        }

        /// <summary>
        /// Only the service sets the profile, from the profile token of a join event or a 211 reply
        /// to a USER request.
        /// </summary>
        internal void SetProfile(string profile) {
            this.profile = profile;
        }

        public void setAttribute(string key, object value) {
            attributes[key] = value;
        }

        /// <summary>
        /// A key that was never set reads as null, the same as a key set to null, so callers cannot
        /// tell the two apart.
        /// </summary>
        public object getAttribute(string key) {
            try {
                return attributes[key];
            } catch (KeyNotFoundException) {
                return null;
            }
        }
    }
}
