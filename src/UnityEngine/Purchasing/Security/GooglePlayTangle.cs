namespace UnityEngine.Purchasing.Security {
    public class GooglePlayTangle
    {
        public GooglePlayTangle()
        {}
        
        public static byte[] Data() {
            if (IsPopulated == false)
                return null;
            return Obfuscator.DeObfuscate(data, order, key);
        } 
        
        /// <summary>
        /// Decoded once at type initialization; Data never changes it, so repeated calls pass
        /// identical input.
        /// </summary>
        private static byte[] data = System.Convert.FromBase64String("ZUjYiqfXdbkkf0LbLRWDcKBnN8YMj4GOvgyPhIwMj4+OBoxIlHtKOZiACin4DhRViSPRQsJ/eLXeHzWps2/PkekI4FCqvCzCf8HE5n+AfbyMy/lPPE480qekm0fWBgHVKKSZcLw/873uWp4+fols//wdrB+HMLCEdMZJpI5C2BjRLEO3cHBtwXkepXar26NR2JaszQgB8hTrVBGr6pUDS74Mj6y+g4iHpAjGCHmDj4+Pi46NO8mqQ3OQ4u26DVCrNtSwrZ6qCseZjv8Q1VH5b/a0Pmg/QbOU7lEFGPwy2WmyaB9PGwXuFwBasTSkT2khnTc6x6Qu81vUlRa06/iNseIeHE05zynNjyqYQNGA/JcUcbTy3hS+HC1G55E3EpNmP4yNj46P");
        private static int[] order = new int[] { 5,1,7,3,4,9,12,12,9,13,13,13,12,13,14 };        
        private static int key = 142;
	
        public static readonly bool IsPopulated = true;
    }
}
