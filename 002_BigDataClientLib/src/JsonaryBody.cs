using System;
using System.Collections.Generic;
using System.Linq;
using BigDataClientLib;

namespace Jsonary
{
    /// <summary>
    /// The body of a JSONARY message: the length of the JSON part (little-endian 32-bit integer), the
    /// JSON part, then the float block in the order <c>ByteBufferManager.FillByteBuffer</c> writes it.
    /// The JSON part keeps the lengths and limit names the block is read back with.
    /// </summary>
    public static class JsonaryBody
    {
        public static byte[] Join(byte[] info, byte[] data, int dataCount)
        {
            byte[] body = new byte[4 + info.Length + dataCount];
            BitConverter.GetBytes(info.Length).CopyTo(body, 0);
            info.CopyTo(body, 4);
            Buffer.BlockCopy(data, 0, body, 4 + info.Length, dataCount);
            return body;
        }

        public static byte[] Info(byte[] body)
        {
            return body.Skip(4).Take(BitConverter.ToInt32(body, 0)).ToArray();
        }

        public static byte[] Data(byte[] body)
        {
            return body.Skip(4 + BitConverter.ToInt32(body, 0)).ToArray();
        }

        /// <summary>
        /// Puts the floats of <c>data</c> back into the payload of <c>mvc</c>: the values, then one set of
        /// the same shape per limit name.
        /// </summary>
        public static void ReadValues(MasterValueClass mvc, byte[] data)
        {
            int pos = 0;
            Func<uint, float[]> next = n =>
            {
                float[] f = new float[n];
                Buffer.BlockCopy(data, pos, f, 0, (int)n * 4);
                pos += (int)n * 4;
                return f;
            };
            Func<List<string>, int> count = names => names == null ? 0 : names.Count;
            if (mvc.Vector != null)
            {
                mvc.Vector.Values = next(mvc.Vector.Len);
                mvc.Vector.Limits = Enumerable.Range(0, count(mvc.Vector.LimitNames)).Select(i => next(mvc.Vector.Len)).ToList();
            }
            if (mvc.Polygon2D != null)
            {
                Func<List<Tuple<float, float>>> points = () =>
                {
                    float[] f = next(mvc.Polygon2D.Len * 2);
                    return Enumerable.Range(0, f.Length / 2).Select(i => Tuple.Create(f[2 * i], f[2 * i + 1])).ToList();
                };
                mvc.Polygon2D.Values = points();
                mvc.Polygon2D.Limits = Enumerable.Range(0, count(mvc.Polygon2D.LimitNames)).Select(i => points()).ToList();
            }
            if (mvc.VectorList != null)
            {
                VectorList v = mvc.VectorList;
                v.Values = Enumerable.Range(0, (int)v.Len).Select(i => next(v.Element_Len)).ToList();
                v.Limits = Enumerable.Range(0, count(v.LimitNames))
                    .Select(l => Enumerable.Range(0, (int)v.Len).Select(i => next(v.Element_Len)).ToList()).ToList();
            }
            if (mvc.Matrix != null)
            {
                mvc.Matrix.Values = Enumerable.Range(0, (int)mvc.Matrix.Len).Select(i => next(mvc.Matrix.Element_Len)).ToList();
            }
        }
    }
}
