namespace JYUtil.Methord
{
    public static class CHex
    {
        public static string iptostring(byte[] ip)
        {
            // Bytes past the fourth are ignored.
            if (ip == null || ip.Length < 4)
                return "0.0.0.0";
            return string.Format("{0}.{1}.{2}.{3}", ip[0], ip[1], ip[2], ip[3]);
        }

        /// <summary>
        /// Text that is not four dotted bytes gives 0.0.0.0.
        /// </summary>
        public static byte[] stringtoip(string ip)
        {
            byte[] output = new byte[4];
            string[] part = (ip ?? "").Trim().Split('.');
            if (part.Length != 4)
                return output;
            for (int i = 0; i < 4; i++)
            {
                if (!byte.TryParse(part[i].Trim(), out output[i]))
                    return new byte[4];
            }
            return output;
        }
    }
}
