/*
 * Part of the BigDataServerLib stand-in (see TCPServer.cs): one measurement the stand-in holds, with
 * the fields its queries select on and the values it sends.
 */
using System;
using System.Collections.Generic;
using BigDataClientLib;

namespace BigDataServerLib
{
    public class Measurement
    {
        public int PkIdent { get; set; }
        public DateTime Date { get; set; }
        public string BaseTypeId { get; set; }
        public string TypeId { get; set; }
        public string TestBenchId { get; set; }
        public string ResultId { get; set; }
        public string TestKindId { get; set; }
        public string SerialNumber { get; set; }
        public string Archive { get; set; }
        public List<string> ErrorCodes { get; set; } = new List<string>();
        public List<MasterValueClass> Values { get; set; } = new List<MasterValueClass>();
    }
}
