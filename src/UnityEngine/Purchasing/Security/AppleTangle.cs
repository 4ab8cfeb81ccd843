namespace UnityEngine.Purchasing.Security {
    public class AppleTangle
    {
        /// <summary>
        /// Instances carry no state; every member that does work is static, so Data can be called
        /// without constructing one.
        /// </summary>
        public AppleTangle()
        {}
        
        public static byte[] Data() {
            // When IsPopulated is false, callers get null instead of bytes.
            if (IsPopulated == false)
                return null;
            return Obfuscator.DeObfuscate(data, order, key);
        } 
        
        /// <summary>
        /// Decoded from Base64 once, during static initialization; a malformed string would surface
        /// as a TypeInitializationException on first use of the class.
        /// </summary>
        private static byte[] data = System.Convert.FromBase64String("Tw4BC08MCh0bBgkGDA4bBgABTx8LWkx6JHo2ctz7mJnz8aA/1a43P2JpZkXpJ+mYYm5uampvbO1ubm8z7W5vaWZF6SfpmAwLam5f7p1fRWlw6uzqdPZSKFidxvQv4UO73v99tx0ODBsGDApPHBsOGwoCCgEbHEFfQS/JmCgiEGcxX3BpbDpyTGt3X3kbBgkGDA4bCk8NFk8OARZPHw4dGxAux/eWvqUJ80sEfr/M1It0Raxwam9s7W5gb1/tbmVt7W5ub4v+xmZpX2BpbDpyfG5ukGtqX2xubpBfcjbIamYTeC85fnEbvNjkTFQozLoAKhFwIwQ/+S7mqxsNZH/sLuhc5e5pbDpyYWt5a3tEvwYo+xlmkZsE4hsHAB0GGxZeeV97aWw6a2x8Yi4fxMwe/Sg8Oq7AQC7cl5SMH6KJzCNDTwwKHRsGCQYMDhsKTx8AAwYMFq8MXBiYVWhDOYS1YE5htdUcdiDaAQtPDAABCwYbBgABHE8ACU8aHApJX0tpbDprZHxyLh8fAwpPLAodG1pdXltfXFk1eGJcWl9dX1ZdXltfUkkIT+VcBZhi7aCxhMxAljwFNAsI4GfbT5ikw0NPAB/ZUG5f49gsoGDyUpxEJkd1p5Gh2tZhtjFzuaRSeV97aWw6a2x8Yi4fHwMKTz0AABsYGEEOHx8DCkEMAAJADh8fAwoMDkBf7qxpZ0RpbmpqaG1tX+7Zde7cJrcZ8Fx7Cs4Y+6ZCbWxub27M7W5PLC5f7W5NX2JpZkXpJ+mYYm5ubmcxX+1ufmlsOnJPa+1uZ1/tbmtfFk8OHBwaAgocTw4MDAofGw4BDAoNAwpPHBsOAQsOHQtPGwodAhxPDtGbHPSBvQtgpBYgW7fNUZYXkASnX+1r1F/tbMzPbG1ubW1ubV9iaWYfAwpPPQAAG08sLl9xeGJfWV9bXRVf7W4ZX2FpbDpyYG5ukGtrbG1ua2l8bTo8XnxffmlsOmtlfGUuHx/aVcKbYGFv/WTeTnlBG7pTYrQNeUXpJ+mYYm5uampvXw1eZF9maWw6TwAJTxsHCk8bBwoBTw4fHwMGDA62WRCu6Dq2yPbWXS2Ut7oe8RHOPV9+aWw6a2V8ZS4fHwMKTyYBDEFeaIMSVuzkPE+8V6ve0PUgZQSQRJP68RVjyyjkNLt5WFykq2AioXsGvkuNhL7YH7BgKo5IpZ4CF4KI2nh4AwpPJgEMQV5JX0tpbDprZHxyLh/YdNL8LUt9Rahgctki8zEMpyTveB8DCk8sCh0bBgkGDA4bBgABTy4acP60cSg/hGqCMRbrQoRZzTgjOoM9CgMGDgEMCk8AAU8bBwYcTwwKHd5fN4M1a13jB9zgcrEKHJAIMQrT4BzuD6l0NGZA/d2XKyefD1fxeppnRGluampobW55cQcbGx8cVUBAGKZ2HZoyYboQMPSdSmzVOuAiMmKex7MRTVqlSrq2YLkEu81LTH6YzsPve0S/Bij7GWaRmwTiQS/JmCgiEAYJBgwOGwYAAU8uGhsHAB0GGxZe5HbmsZYkA5poxE1fbYd3UZc/ZrxcWTVfDV5kX2ZpbDpraXxtOjxefFn2I0IX2ILj9LOcGPSdGb0YXyCuP8XlurWLk79maFjfGhpO");
        private static int[] order = new int[] { 45,20,47,34,49,46,31,39,17,14,29,52,25,30,46,24,44,57,43,29,39,56,56,56,25,36,37,27,30,33,40,42,50,45,42,40,47,56,39,41,58,46,51,43,53,51,59,49,49,59,56,55,58,55,54,56,58,58,58,59,60 };        
        private static int key = 111;
	
        /// <summary>
        /// Readonly and fixed once static initialization finishes; Data reads it on every call.
        /// </summary>
        public static readonly bool IsPopulated = true;
    }
}
