/*
 * One logged search: which index was queried, with what query text, by which app and user, and
 * when. Manager adds one of these per index for each logged query.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SearchEngine.Models
{
    public class SearchRequest
    {
        /// <summary>
        /// ID is the key, and Manager never sets it, leaving its value to the database.
        /// </summary>
        [Key]
        [Column("ID")]       
        public int ID
        {
            get;
            set;
        }

        [Column("CreatedAt")]
        public DateTime CreatedAt
        {
            get;
            set;
        }

        [Column("IndexName")]
        public string IndexName
        {
            get;
            set;
        }

        [Column("Query")]
        public string Query
        {
            get;
            set;
        }

        [Column("UserGUID")]
        public string UserGUID
        {
            get;
            set;
        }

        [Column("AppName")]
        public string AppName
        {
            get;
            set;
        }
    }
}
