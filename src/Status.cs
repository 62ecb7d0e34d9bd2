/*
 * Represents a named status that several order lists can share. Lists holds those order lists, and
 * each of them points back via StatusID.
 */
using MusicManager.Model.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MusicManager.Model
{
    public class Status : ModelBase, IProtocolable
    {
        [Key]
        public int StatusID { get; set; }

        /// <summary>
        /// A name such as "Open" (4 characters) passes, while empty or whitespace-only names are
        /// rejected.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "Bitte einen Albumnamen eingeben")]
        [StringLength(50, MinimumLength = 3, ErrorMessage = "Bitte mindestens 3, maximal 50 Zeichen eingeben")]
        public string Name{ get; set; }

        public List<OrderList> Lists { get; set; }

        public ICollection<Protocol> Protocols { get; set; }
    }
}
