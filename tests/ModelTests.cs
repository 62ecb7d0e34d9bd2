/*
 * Checks the model's validation and shape: one theory runs every name case against four record
 * types, one fact shows that a linked song with only a name is valid, and two reflection facts
 * scan the model assembly for key properties, the base class and IProtocolable implementers.
 */
using MusicManager.Model.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;

namespace MusicManager.Model.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Expected texts must match the attributes' error messages exactly.
        /// </summary>
        private const string Missing = "Bitte einen Albumnamen eingeben";
        private const string Length = "Bitte mindestens 3, maximal 50 Zeichen eingeben";

        private static List<ValidationResult> Validate(object record)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(record, new ValidationContext(record), results, validateAllProperties: true);
            return results;
        }

        [Theory]
        [InlineData("Rap", null)]
        [InlineData(50, null)]
        [InlineData(null, Missing)]
        [InlineData("", Missing)]
        [InlineData("   ", Missing)]
        [InlineData("Hi", Length)]
        [InlineData(51, Length)]
        public void NameRuleHoldsForEveryNamedRecord(object name, string error)
        {
            // An int case stands for a string of that many 'a's, so 50 hits the maximum and 51 is
            // one over it.
            var text = name is int length ? new string('a', length) : (string)name;
            object[] records =
            {
                new Genre { Name = text },
                new Song { Name = text },
                new OrderList { Name = text },
                new Status { Name = text },
            };

            foreach (var record in records)
            {
                var messages = Validate(record).Select(r => r.ErrorMessage);
                // Exactly one message, or none, is expected, so any second error on the same
                // record fails the case.
                Assert.Equal(error == null ? new string[0] : new[] { error }, messages);
            }
        }

        [Fact]
        public void LinkedSongValidatesOnItsNameAlone()
        {
            var genre = new Genre { GenreID = 1, Name = "Rock" };
            var list = new OrderList { OrderListID = 2, Name = "Bestellung" };
            // Interpret stays unset and SongID stays 0, yet no error may be reported.
            var song = new Song { Name = "Paranoid", GenreID = genre.GenreID, Genre = genre, OrderListID = list.OrderListID, OrderList = list };

            Assert.Empty(Validate(song));
        }

        [Fact]
        public void OnlySongIdAndStatusIdAreKeys()
        {
            // DeclaringType names the class that declares each key, so an inherited key would
            // appear under its base class.
            var keys = typeof(ModelBase).Assembly.GetTypes()
                .SelectMany(t => t.GetProperties())
                .Where(p => Attribute.IsDefined(p, typeof(KeyAttribute)))
                .Select(p => p.DeclaringType.Name + "." + p.Name)
                .OrderBy(n => n);

            Assert.Equal(new[] { "Song.SongID", "Status.StatusID" }, keys);
        }

        [Fact]
        public void EveryModelCarriesAuditFieldsAndAllButProtocolHaveProtocols()
        {
            var models = typeof(ModelBase).Assembly.GetTypes()
                .Where(t => t.IsClass && t != typeof(ModelBase))
                .ToList();

            // Every other class, Protocol included, must derive from ModelBase and so carries the
            // audit fields.
            Assert.All(models, t => Assert.True(t.IsSubclassOf(typeof(ModelBase)), t.Name));
            Assert.Equal(
                new[] { "Genre", "OrderList", "Song", "Status", "User" },
                models.Where(t => typeof(IProtocolable).IsAssignableFrom(t)).Select(t => t.Name).OrderBy(n => n));
            Assert.Contains(typeof(Protocol), models);
        }
    }
}
