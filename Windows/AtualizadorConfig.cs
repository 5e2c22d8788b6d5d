using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Windows
{
    public class AtualizadorConfig
    {
        public VersaoAtualizacao VerificarVersaoServidor()
        {
            try
            {
                string urlArquivos = @"https://files.example/AtualizacaoSistema/";
                string file = "versao.json";
                
                WebClient wClient = new WebClient();
                wClient.UseDefaultCredentials = true;
                wClient.Headers.Add(HttpRequestHeader.ContentType, "application/json; charset=utf-8");

                var uriVersao = new Uri(urlArquivos + file);

                var result = wClient.DownloadData(uriVersao);
                if (result != null)
                {
                    DataContractJsonSerializer json = new DataContractJsonSerializer(typeof(VersaoAtualizacao));
                    MemoryStream stream = new MemoryStream(result);
                    return json.ReadObject(stream) as VersaoAtualizacao;
                }
                return null;
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder("");
                sb.AppendLine("Erro ao verificar as versões online, detalhes: " + ex.Message);
                if (ex.InnerException != null)
                {
                    sb.AppendLine("Inner exception: " + ex.InnerException.Message);
                }
                return null;
            }
        }
    }
}
