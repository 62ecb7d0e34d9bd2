/*
 * A user with only the inherited audit fields and its protocol entries.
 */
using MusicManager.Model.Interfaces;
using System.Collections.Generic;

namespace MusicManager.Model
{
    public class User : ModelBase, IProtocolable
    {
        public ICollection<Protocol> Protocols { get; set; }
    }
}
