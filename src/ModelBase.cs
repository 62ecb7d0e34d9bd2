/*
 * Gives derived entities a free-text comment plus the creator and last-modifier names with their
 * timestamps.
 */
using System;

namespace MusicManager.Model
{
    public class ModelBase
    {
        public string Comment { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CreationTimeStamp { get; set; }

        public string LastModifiedBy { get; set; }

        public DateTime LastModifiedTimeStamp { get; set; }
    }
}
