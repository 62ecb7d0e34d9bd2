/*
 * Models a named order list with one status and a list of songs. Each Song points back to its list
 * through OrderListID.
 */
using MusicManager.Model.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MusicManager.Model
{
    public class OrderList : ModelBase, IProtocolable
    {
        public int OrderListID { get; set; }
        /// <summary>
        /// StatusID and Status refer to the same status, and Status.Lists holds the reverse side.
        /// </summary>
        public int StatusID { get; set; }
        public Status Status { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Bitte einen Albumnamen eingeben")]
        [StringLength(50, MinimumLength = 3, ErrorMessage = "Bitte mindestens 3, maximal 50 Zeichen eingeben")]
        public string Name { get; set; }

        public List<Song> Songs { get; set; }
        public ICollection<Protocol> Protocols { get; set; }
    }
}
