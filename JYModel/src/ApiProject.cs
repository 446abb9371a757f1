/*
 * Plain data shapes for the API layer: ApiProjectConfig tracks a project submission with its TTS
 * and model task ids, file path and status, and ApiASRUnid carries a board's unid assignments.
 */
namespace JYModel
{
    public class ApiProjectConfig
    {
        public long projectid { get; set; }
        public long submitid { get; set; }
        public string ttstaskid { get; set; } = "";
        public string modeltaskid { get; set; } = "";
        public string filepath { get; set; } = "";
        public string status { get; set; } = "";
    }
    public class ApiASRUnid
    {
        public long id { get; set; }
        public string boardid { get; set; } = "";
        public string unid { get; set; } = "";
        public string punid { get; set; } = "";
        public string yunid { get; set; } = "";
        public string yuserid { get; set; } = "";
    }
}
