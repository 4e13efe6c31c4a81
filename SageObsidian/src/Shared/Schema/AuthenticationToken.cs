using System;
using System.Xml.Serialization;

namespace Sage.Obsidian.Shared.Schema
{
    /// <summary>
    /// A signed token that the single sign-on service issues for a user who has signed in.
    /// </summary>
    [Serializable, XmlType(Namespace = SchemaConstants.SchemaNamespace), XmlRoot(Namespace = SchemaConstants.SchemaNamespace)]
    public class AuthenticationToken
    {
        /// <summary>
        /// The e-mail address of the signed-in user.
        /// </summary>
        public string EmailAddress { get; set; }
    }
}
