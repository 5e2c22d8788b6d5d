// Stand-in for the remote servers the wizard talks to: its file host, the download sites and the
// fiscal status services, all on 127.0.0.1, HTTP on port 80 and HTTPS on port 443 (see README.md).
// Usage: mono RemoteServer.exe [state folder, default "state" beside the exe]
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Text;
using System.Threading;

static class Program
{
    static readonly string[] HttpsHosts =
    {
        "download.microsoft.com", "go.microsoft.com", "files.example", "www.downloadcertisign.com.br", "nfe.sefa.pr.gov.br", "nfce.fazenda.pr.gov.br",
        "cte.fazenda.pr.gov.br", "mdfe.svrs.rs.gov.br",
    };

    static Dictionary<string, byte[]> files;

    static void Main(string[] args)
    {
        string state = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "state"));
        Directory.CreateDirectory(state);
        var certificate = Certificates.Server(state, HttpsHosts);
        files = Files(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Installers.StandIn.exe")), Certificates.Chain(state));
        Listen(80, stream => stream);
        Listen(443, stream =>
        {
            var ssl = new SslStream(stream, false);
            // Only TLS 1.2 is offered, and no client certificate is requested. The certificate is
            // issued by this server's own CA, so a client accepts it only if ca.crt is trusted,
            // unlike the public certificates of the real hosts.
            ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
            return ssl;
        });
        Console.WriteLine("Servindo em 127.0.0.1:80 e :443; CA em " + Path.Combine(state, "ca.crt"));
    }

    static Dictionary<string, byte[]> Files(byte[] installer, (byte[] Root, byte[] Intermediate) chain)
    {
        const string sql2014 = "/download/E/A/E/EAE6F7FC-767A-4038-A954-49B8B05D04EB/";
        const string ssmsDependencies = "/download/8/8/8/888DAE96-6E89-4599-AA71-EE6BDA64D02E/1046/";
        var served = new Dictionary<string, byte[]>
        {
            ["/AtualizacaoSistema/versao.json"] = Encoding.UTF8.GetBytes("{\"ultimaVersaoEstavel\":101,\"ultimaVersaoInstavel\":101}"),
            ["/atcompleto/101.rar"] = Rar.Write(("AtualizacaoSistemaV101", null), (@"AtualizacaoSistemaV101\atualizadorNFeBasico.exe", installer)),
            ["/FerramentaSuporte/SQLEXPR_x64_ENU.rar"] = Rar.Write(("SQLEXPR_x64_ENU.exe", installer)),
            ["/FerramentaSuporte/TesteConexaoTLS.rar"] = Rar.Write(("TesteConexaoTLS12.exe", installer)),
            ["/c/msdownload/update/software/updt/2016/04/windows6.1-kb3140245-x64_5b067ffb69a94a6e5f9da89ce88c658e52a0dec0.msu"] = installer,
            ["/c/msdownload/update/software/updt/2016/04/windows6.1-kb3140245-x86_cdafb409afbe28db07e2254f40047774a0654f18.msu"] = installer,
            ["/DMCFiles/certificados/Chains.xml"] = Encoding.UTF8.GetBytes(
                "<Chains><Chain name=\"Teste Raiz\" file=\"CadeiaTesteRaiz.cer\" download=\"true\"/>" +
                "<Chain name=\"Teste Intermediaria\" file=\"CadeiaTesteIntermediaria.cer\" download=\"true\"/>" +
                "<Chain name=\"Desativada\" file=\"CadeiaDesativada.cer\" download=\"false\"/></Chains>"),
            ["/DMCFiles/certificados/CadeiaTesteRaiz.cer"] = chain.Root,
            ["/DMCFiles/certificados/CadeiaTesteIntermediaria.cer"] = chain.Intermediate,
            [ssmsDependencies + "x86/SQLSysClrTypes.msi"] = installer,
            [ssmsDependencies + "x86/SharedManagementObjects.msi"] = installer,
            [ssmsDependencies + "x64/SQLSysClrTypes.msi"] = installer,
            [ssmsDependencies + "x64/SharedManagementObjects.msi"] = installer,
            [sql2014 + "Express%2032BIT/SQLEXPR_x86_ENU.exe"] = installer,
            [sql2014 + "Express%2064BIT/SQLEXPR_x64_ENU.exe"] = installer,
            [sql2014 + "MgmtStudio%2032BIT/SQLManagementStudio_x86_ENU.exe"] = installer,
            [sql2014 + "MgmtStudio%2064BIT/SQLManagementStudio_x64_ENU.exe"] = installer,
            ["/download/8/2/8/828063ED-DEF2-415A-B39F-F0CB06C4BDE4/Windows6.1-KB2992611-x64.msu"] = installer,
            ["/download/F/1/9/F19ED8C4-B547-49C3-B3EA-759D3613FD75/Windows6.1-KB2992611-x86.msu"] = installer,
            ["/fwlink/?linkid=2043154&clcid=0x409"] = installer,
        };
        foreach (string configuration in new[] { "NFeBasicoComercio", "NFeCompletoComercio", "CTeOSBasico", "CTeBasico" })
        {
            var backup = new MemoryStream();
            using (var zip = new ZipArchive(backup, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(zip.CreateEntry("BackupBancoDados.bak").Open()))
                writer.Write("Backup de teste da configuração " + configuration);
            served["/FerramentaSuporte/" + configuration + "/BackupBancoDados.zip"] = backup.ToArray();
            served["/FerramentaSuporte/" + configuration + "/Atalhos.rar"] =
                Rar.Write(("Atalhos.xml", Encoding.UTF8.GetBytes("<Atalhos configuracao=\"" + configuration + "\"/>")));
        }
        return served;
    }

    static void Listen(int port, Func<Stream, Stream> open)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                var client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        using (client)
                        using (var stream = open(client.GetStream()))
                            Serve(stream);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(port + ": " + e.Message);
                    }
                });
            }
        }).Start();
    }

    // One request per connection: request line, headers, Content-Length body; then the answer, and close.
    static void Serve(Stream stream)
    {
        string[] request = ReadLine(stream).Split(' ');
        var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        for (string line; !string.IsNullOrEmpty(line = ReadLine(stream));)
            headers[line.Substring(0, line.IndexOf(':'))] = line.Substring(line.IndexOf(':') + 1).Trim();
        if (headers.TryGetValue("Expect", out string expect) && expect.StartsWith("100"))
            Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
        // The body is read by Content-Length alone, so a chunked request is taken as having an
        // empty body. HTTP/1.1 servers must also accept chunked transfer coding.
        byte[] body = new BinaryReader(stream).ReadBytes(headers.TryGetValue("Content-Length", out string length) ? int.Parse(length) : 0);

        string method = request[0], path = request[1];
        var (status, type, content) = method == "POST" && StatusService.Services.ContainsKey(path)
            ? StatusService.Answer(path, headers.TryGetValue("Content-Type", out string requestType) ? requestType : null, body)
            : files.TryGetValue(path, out byte[] file) ? (200, "application/octet-stream", file)
            : (404, "text/plain", Encoding.ASCII.GetBytes("Not found"));
        Console.WriteLine(method + " " + headers["Host"] + path + " -> " + status);
        // Every answer closes the connection, although HTTP/1.1 keeps connections open by default.
        // Only 200 and 404 get their own reason phrase; any other status is labelled Internal
        // Server Error.
        Write(stream, "HTTP/1.1 " + status + (status == 200 ? " OK" : status == 404 ? " Not Found" : " Internal Server Error") +
            "\r\nContent-Type: " + type + "\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
        stream.Write(content, 0, content.Length);
    }

    static string ReadLine(Stream stream)
    {
        var line = new StringBuilder();
        for (int b; (b = stream.ReadByte()) != '\n';)
        {
            if (b < 0)
                throw new EndOfStreamException();
            if (b != '\r')
                line.Append((char)b);
        }
        return line.ToString();
    }

    static void Write(Stream stream, string text) => stream.Write(Encoding.ASCII.GetBytes(text), 0, text.Length);
}
