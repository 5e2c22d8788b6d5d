// Part of the remote-server stand-in: the certificates, made with BouncyCastle as Mono lacks
// CertificateRequest. Its CA (ca.crt, ca.key) and the served chain (a root and an intermediate it
// signed) are kept in the state folder and re-used; the HTTPS server certificate, for all the HTTPS
// host names, is issued by the CA at each start.
using System;
using System.IO;
using System.Linq;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using X509Certificate2 = System.Security.Cryptography.X509Certificates.X509Certificate2;

static class Certificates
{
    static readonly SecureRandom Random = new SecureRandom();

    public static X509Certificate2 Server(string state, string[] hostNames)
    {
        string crt = Path.Combine(state, "ca.crt"), key = Path.Combine(state, "ca.key");
        if (!File.Exists(crt) || !File.Exists(key))
        {
            var (caCert, caKeys) = Issue("Remote Server Stand-in CA", null, true);
            Save(crt, caCert);
            Save(key, caKeys);
        }
        var ca = ((X509Certificate)Load(crt), (AsymmetricCipherKeyPair)Load(key));
        var (cert, keys) = Issue(hostNames[0], ca, false, hostNames);
        var store = new Pkcs12StoreBuilder().Build();
        store.SetKeyEntry("server", new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(cert) });
        var pfx = new MemoryStream();
        store.Save(pfx, new char[0], Random);
        return new X509Certificate2(pfx.ToArray(), "");
    }

    // The served chain, one DER file per certificate: Mono's X509Certificate2Collection.Import reads
    // only one certificate from a file (a PKCS#7 bundle it can't read at all).
    public static (byte[] Root, byte[] Intermediate) Chain(string state)
    {
        string root = Path.Combine(state, "CadeiaTesteRaiz.cer"), intermediate = Path.Combine(state, "CadeiaTesteIntermediaria.cer");
        if (!File.Exists(root) || !File.Exists(intermediate))
        {
            var rootIssued = Issue("Cadeia de Teste Raiz", null, true);
            File.WriteAllBytes(intermediate, Issue("Cadeia de Teste Intermediaria", rootIssued, true).Cert.GetEncoded());
            File.WriteAllBytes(root, rootIssued.Cert.GetEncoded());
        }
        return (File.ReadAllBytes(root), File.ReadAllBytes(intermediate));
    }

    // Issues a certificate for a new RSA key, signed by the issuer's key (or its own: self-signed).
    static (X509Certificate Cert, AsymmetricCipherKeyPair Keys) Issue(string name, (X509Certificate Cert, AsymmetricCipherKeyPair Keys)? issuer, bool ca, params string[] dnsNames)
    {
        var keyGenerator = new RsaKeyPairGenerator();
        keyGenerator.Init(new KeyGenerationParameters(Random, 2048));
        var keys = keyGenerator.GenerateKeyPair();
        var subject = new X509Name("CN=" + name);
        var generator = new X509V3CertificateGenerator();
        generator.SetSerialNumber(new BigInteger(64, Random).Add(BigInteger.One));
        generator.SetIssuerDN(issuer?.Cert.SubjectDN ?? subject);
        generator.SetSubjectDN(subject);
        generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
        generator.SetNotAfter(DateTime.UtcNow.AddYears(ca ? 20 : 1));
        generator.SetPublicKey(keys.Public);
        generator.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(ca));
        if (ca)
            generator.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.KeyCertSign | KeyUsage.CrlSign));
        if (dnsNames.Length > 0)
            generator.AddExtension(X509Extensions.SubjectAlternativeName, false,
                new GeneralNames(dnsNames.Select(n => new GeneralName(GeneralName.DnsName, n)).ToArray()));
        var signer = new Asn1SignatureFactory("SHA256WITHRSA", (issuer?.Keys ?? keys).Private, Random);
        return (generator.Generate(signer), keys);
    }

    static void Save(string path, object pem)
    {
        using (var writer = new StreamWriter(path))
            new PemWriter(writer).WriteObject(pem);
    }

    static object Load(string path)
    {
        using (var reader = new StreamReader(path))
            return new PemReader(reader).ReadObject();
    }
}
