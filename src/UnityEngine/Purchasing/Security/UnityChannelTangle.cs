namespace UnityEngine.Purchasing.Security {
    /// <summary>
    /// Holds scrambled key material for the channel store. Its short order table matches its short
    /// data.
    /// </summary>
    public class UnityChannelTangle
    {
        public UnityChannelTangle()
        {}
        
        public static byte[] Data() {
            if (IsPopulated == false)
                return null;
            // Uses the order and key below, which must stay paired with this data.
            return Obfuscator.DeObfuscate(data, order, key);
        } 
        
        private static byte[] data = System.Convert.FromBase64String("rwpuqXqir6oKM3qsv4nKu2pvv4JipXuh");
        private static int[] order = new int[] { 0,1 };        
        private static int key = 212;
	
        public static readonly bool IsPopulated = true;
    }
}
