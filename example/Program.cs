/*
 * Builds five linked records, gives the order list one protocol entry, then stamps each record's
 * audit fields and validates it, printing its type and name with "valid" or its error messages
 * joined by "; ".
 */
using MusicManager.Model.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MusicManager.Model.Example
{
    /// <summary>
    /// A caller's part: builds and links records, stamps their audit fields, adds a protocol entry
    /// and validates each record the way a calling program does.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The time is read once, so the protocol entry and every record carry the same
            // timestamp.
            var now = DateTime.Now;
            var genre = new Genre { GenreID = 1, Name = "Rock" };
            var status = new Status { StatusID = 1, Name = "Offen" };
            var list = new OrderList { OrderListID = 1, Name = "Bestellung Mai", StatusID = status.StatusID, Status = status };
            var songs = new List<Song>
            {
                new Song { SongID = 1, Name = "Paranoid", Interpret = "Black Sabbath", GenreID = genre.GenreID, Genre = genre, OrderListID = list.OrderListID, OrderList = list },
                new Song { SongID = 2, Name = "Hi", GenreID = genre.GenreID, Genre = genre, OrderListID = list.OrderListID, OrderList = list },
            };
            // Both ends of each link are set, so each song reaches its genre and list, and each
            // parent lists its songs.
            genre.Songs = songs;
            list.Songs = songs;
            status.Lists = new List<OrderList> { list };

            IProtocolable protocolable = list;
            protocolable.Protocols = new List<Protocol> { new Protocol { Comment = "Liste angelegt", CreatedBy = "admin", CreationTimeStamp = now } };

            // Songs are appended after the three parents, so output runs genre, status, list, then
            // both songs.
            var records = new List<ModelBase> { genre, status, list };
            records.AddRange(songs);
            foreach (var record in records)
            {
                record.CreatedBy = "admin";
                record.CreationTimeStamp = now;
                var results = new List<ValidationResult>();
                var valid = Validator.TryValidateObject(record, new ValidationContext(record), results, validateAllProperties: true);
                // Every record type needs a public string Name property, or GetProperty returns
                // null and this line throws.
                var name = (string)record.GetType().GetProperty("Name").GetValue(record);
                Console.WriteLine($"{record.GetType().Name} \"{name}\": " + (valid ? "valid" : string.Join("; ", results.ConvertAll(r => r.ErrorMessage))));
            }
            Console.WriteLine($"{list.Name}: {protocolable.Protocols.Count} Protokolleintrag");
        }
    }
}
