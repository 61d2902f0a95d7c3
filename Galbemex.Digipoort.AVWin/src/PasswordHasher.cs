/*
 * Hashes a password as SHA-256 over its UTF-8 bytes and returns the 32-byte digest as Base64,
 * always 44 characters. The result depends only on the password text, so equal passwords give
 * equal hashes.
 */
using System;
using System.Security.Cryptography;
using System.Text;


namespace Galbemex.Digipoort.AVWin
{
  public sealed class PasswordHasher
  {
    public string HashPassword(string password)
    {
      if (password == null)
        throw new ArgumentNullException("password");

      using (var hasher = SHA256.Create())
      {
        byte[] passwordBytes = Encoding.UTF8.GetBytes(password);
        byte[] hash = hasher.ComputeHash(passwordBytes);
        return Convert.ToBase64String(hash);
      }
    }
  }
}
