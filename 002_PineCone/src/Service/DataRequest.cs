/*
 * Empty base that request contracts derive from; DataRequestWrapper accepts only its subtypes.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class DataRequest
    {
    }
}
