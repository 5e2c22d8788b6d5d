using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Windows
{
    [DataContract]
    public class VersaoAtualizacao
    {
        [DataMember]
        public int ultimaVersaoEstavel { get; set; }

        [DataMember]
        public int ultimaVersaoInstavel { get; set; }
    }
}
