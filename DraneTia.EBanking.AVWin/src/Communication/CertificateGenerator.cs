using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace DraneTia.Shared.Communication;

/// <summary>
/// Makes self-signed client certificates (RSA 2048, SHA-256) whose private key can be exported.
/// </summary>
public sealed class CertificateGenerator : IDisposable
{
    private readonly RSA _key = RSA.Create(2048);

    public X509Certificate2 Generate(X500DistinguishedName subject, DateTime notBefore, DateTime notAfter)
    {
        var request = new CertificateRequest(subject, _key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, false));
        request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.2") }, false));

        // Reloaded from its PKCS#12 form so the certificate owns its key and outlives this generator.
        using var certificate = request.CreateSelfSigned(notBefore, notAfter);
        return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pkcs12), null, X509KeyStorageFlags.Exportable);
    }

    public void Dispose()
    {
        _key.Dispose();
    }
}
