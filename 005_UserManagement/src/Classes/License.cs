/*
 * Holds a license's name, total and remaining seats, due date and the names of the features it
 * lists.
 */
using System;
using System.Collections.Generic;

namespace UserManagement.Classes
{
    public class License
    {
        public string Name { get; set; }

        public int SeatCount { get; set; }

        public int SeatLeft { get; set; }

        public DateTime DueDate { get; set; }

        public List<string> Features { get; set; }
    }
}
