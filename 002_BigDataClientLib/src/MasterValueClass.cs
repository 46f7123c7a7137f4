namespace BigDataClientLib
{
    /// <summary>
    /// One measured value: the <c>Quinter</c> naming the signal and one payload (<c>Vector</c>,
    /// <c>VectorList</c>, <c>Matrix</c> or <c>Polygon2D</c>).
    /// </summary>
    public class MasterValueClass
    {
        public Quinter Quinter { get; set; }
        public eObjectEncoding Encoding { get; set; }
        public Vector Vector { get; set; }
        public VectorList VectorList { get; set; }
        public Matrix Matrix { get; set; }
        public Polygon2D Polygon2D { get; set; }

        public static MasterValueClass Read(Message.ReadBytes ReadBytes, MessageHeader mh, bool writeToFile, bool returnObject, string filePath)
        {
            return Message.Read<MasterValueClass>(ReadBytes, mh, writeToFile, returnObject, filePath);
        }

        /// <summary>
        /// Sends in <c>Encoding</c>; the payload takes the same encoding, so that JSONARY leaves its floats
        /// out of the JSON part.
        /// </summary>
        public void Send(Message.SendBytes SendBytes)
        {
            if (Vector != null) Vector.Encoding = Encoding;
            if (VectorList != null) VectorList.Encoding = Encoding;
            if (Matrix != null) Matrix.Encoding = Encoding;
            if (Polygon2D != null) Polygon2D.Encoding = Encoding;
            Message.Send(this, SendBytes, Encoding);
        }
    }
}
