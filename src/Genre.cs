/*
 * Describes a music genre with a validated name, the songs assigned to it and its protocol
 * entries, plus the audit fields inherited from ModelBase.
 */
using MusicManager.Model.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MusicManager.Model
{
    public class Genre : ModelBase, IProtocolable
    {
        public int GenreID { get; set; }

        /// <summary>
        /// Null or whitespace-only names fail Required, and a two-letter name such as "EL" fails
        /// StringLength.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "Bitte einen Albumnamen eingeben")]
        [StringLength(50, MinimumLength = 3, ErrorMessage = "Bitte mindestens 3, maximal 50 Zeichen eingeben")]
        public string Name { get; set; }

        public List<Song> Songs { get; set; }

        public ICollection<Protocol> Protocols { get; set; }
    }
}
