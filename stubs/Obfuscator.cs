// Stand-in for Obfuscator of the store's purchasing (billing) library, which is not in the repository
// and no registry serves. It does not unscramble: DeObfuscate hands back a copy of the data as stored.
namespace UnityEngine.Purchasing.Security
{
    public static class Obfuscator
    {
        public static byte[] DeObfuscate(byte[] data, int[] order, int key)
        {
            return (byte[])data.Clone();
        }
    }
}
