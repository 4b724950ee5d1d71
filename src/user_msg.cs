/*
 * Row type for one chat message between msg_from and msg_to, with a non-nullable msg_time and seen
 * held as a decimal.
 */
using System;

namespace BelveNia.Dapper
{
    public  class user_msg
    {
        public int id { get; set; }
        public string msg_from { get; set; }
        public string msg_to { get; set; }
        public string message { get; set; }
        public DateTime msg_time { get; set; }
        public decimal seen { get; set; }
    }
}
