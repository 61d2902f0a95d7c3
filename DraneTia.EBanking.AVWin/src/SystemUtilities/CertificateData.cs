using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace DraneTia.AVWin.SystemUtilities;

/// <summary>
/// The text form in which the AVWin keeps a certificate with its private key: the base64 text of a
/// PKCS#12 without password.
/// </summary>
public static class CertificateData
{
    public static X509Certificate2 FromText(string certificateData)
    {
        if (string.IsNullOrEmpty(certificateData))
        {
            throw new InvalidCertificateDataException("No certificate data was given.");
        }

        X509Certificate2 certificate;
        try
        {
            certificate = X509CertificateLoader.LoadPkcs12(Convert.FromBase64String(certificateData), null, X509KeyStorageFlags.Exportable);
        }
        catch (Exception ex) when (ex is FormatException or CryptographicException)
        {
            throw new InvalidCertificateDataException("The certificate data cannot be read.", ex);
        }

        if (!certificate.HasPrivateKey)
        {
            certificate.Dispose();
            throw new InvalidCertificateDataException("The certificate data holds no private key.");
        }

        return certificate;
    }

    public static string ToText(X509Certificate2 certificate)
    {
        ArgumentNullException.ThrowIfNull(certificate);
        return Convert.ToBase64String(certificate.Export(X509ContentType.Pkcs12));
    }
}

/// <summary>
/// Certificate text that cannot be turned into a certificate with a private key.
/// </summary>
public class InvalidCertificateDataException : Exception
{
    public InvalidCertificateDataException(string message, Exception? innerException = null)
        : base(message, innerException)
    {
    }
}
