/*
 * Lets any entity expose a collection of its Protocol entries.
 */
using System.Collections.Generic;

namespace MusicManager.Model.Interfaces
{
    public interface IProtocolable
    {
        ICollection<Protocol> Protocols { get; set; }
    }
}
