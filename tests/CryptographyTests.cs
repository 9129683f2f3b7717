/*
 * Checks that Cryptography's Triple DES gives text back unchanged after a round trip, and that
 * decrypting input it did not produce yields an empty string.
 */
using Xunit;
namespace KaraokeToolbox.Tests
{
    public class CryptographyTests
    {
        [Theory]
        [InlineData("Karaoke Toolbox")]
        [InlineData("a")]
        public void EncryptThenDecryptGivesTheValueBack(string value)
        {
            var cryptography = new Cryptography();
            string cipher = cryptography.encryptTripleDES(value);
            // This catches an encryptor that returns its input as is, which would also pass the
            // round trip.
            Assert.NotEqual(value, cipher);
            Assert.Equal(value, cryptography.decryptTripleDES(cipher));
        }

        [Fact]
        public void DecryptOfTextThatIsNotItsOwnGivesEmpty()
        {
            Assert.Equal(string.Empty, new Cryptography().decryptTripleDES("not base64!"));
        }
    }
}
