/*
 * Holds one song with its name, CoverURL, Interpret and Album values. It refers to one genre and
 * one order list through integer IDs and matching navigation properties.
 */
using MusicManager.Model.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MusicManager.Model
{
    public class Song : ModelBase, IProtocolable
    {
        /// <summary>
        /// [Key] marks SongID as the song's identifier.
        /// </summary>
        [Key]
        public int SongID { get; set; }
        /// <summary>
        /// GenreID and OrderListID are non-nullable ints, so every song carries both IDs.
        /// </summary>
        public int GenreID { get; set; }
        public Genre Genre { get; set; }
        public int OrderListID { get; set; }
        public OrderList OrderList { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Bitte einen Albumnamen eingeben")]
        [StringLength(50, MinimumLength = 3, ErrorMessage = "Bitte mindestens 3, maximal 50 Zeichen eingeben")]
        public string Name { get; set; }
        public string CoverURL{ get; set; }
        public string Interpret { get; set; }
        public string Album { get; set; }
        public ICollection<Protocol> Protocols { get; set; }
    }
}
