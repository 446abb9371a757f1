/*
 * Record linking a board id to its unid and two further id fields, punid and yunid, each with its
 * own time and user id.
 */
using System;

namespace JYModel.Product
{
    public class db_asr_unid
    {
        public long id { get; set; }
        public string boardid { get; set; } = "";
        public string unid { get; set; } = "";
        public string punid { get; set; } = "";
        public DateTime ptime { get; set; }
        public string puserid { get; set; } = "";
        public string yunid { get; set; } = "";
        public DateTime ytime { get; set; }
        public string yuserid { get; set; } = "";
    }
}
