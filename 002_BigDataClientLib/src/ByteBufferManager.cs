using BigDataClientLib;
using Jsonary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BigDataClientLib
{
    /// <summary>
    /// Manages the extraction of the contiguous byte buffer from an <c>MasterValueClass</c> object.
    /// Note that if the <c>Buffer</c> passed into the constructor is longer than the byte representation
    /// of the <c>MasterValueClass</c>, then the <c>Buffer.Lenght</c> will not give the correct length, 
    /// thus <c>BufferCount</c> should be used instead of <c>Buffer.Length</c> to compute the length of the
    /// byte represnetation of the <c>MasterValueClass</c>.
    /// </summary>
    public class ByteBufferManager
    {
        /// <summary>
        /// Gets or sets the <c>byte[]</c> used in the extraction process.
        /// Note that if the byte array is longer than the byte representation of the <c>MasterValueClass</c>,
        /// then <c>Buffer.Length</c> will be larger than the byte representation of the <c>MasterValueClass</c>.
        /// In this case use the <c>BufferCount</c> property to access the number of values currently filled in the buffer.
        /// </summary>
        public byte[] Buffer { get; set; }

        /// <summary>
        /// Gets or sets the integer representing the number of bytes stored in the <c>Buffer</c> as a result of the extraction process.
        /// </summary>
        public int BufferCount { get; set; }

        /// <summary>
        /// Constructs an empty <c>ByteBufferManager</c>.
        /// </summary>
        public ByteBufferManager()
        {
            Buffer = new byte[0];
        }

        /// <summary>
        /// Constructs a <c>ByteBufferManager</c> with pre-existing byte buffer filled be the caller.
        /// The <c>Buffer</c> will then be a reference to the passed byte array, and the <c>BufferCount</c> will match
        /// the lenth of the pre-filled <c>byte[]</c>. The <c>BufferCount</c> variable is provided for convenience only,
        /// if a passed in <c>byte[]</c> is not completly full, <c>Buffer.Length</c> will be the incorrect value that must 
        /// be either ignored or corrected by the caller.
        /// </summary>
        /// <param name="buffer">The pre-existing <c>byte[]</c></param>
        public ByteBufferManager(byte[] buffer)
        {
            Buffer = buffer;
            BufferCount = buffer.Length;
        }

        /// <summary>
        /// Fills the <c>ByteBufferManager.Buffer</c> with the byte representation of the values stored 
        /// in the passed <c>MasterValueClass</c>.
        /// </summary>
        /// <param name="mvc"></param>
        public void FillByteBuffer(MasterValueClass mvc)
        {
            //Reset the BufferCount
            this.BufferCount = 0;

            //Compute the necessary buffer length.
            if (mvc.Vector != null)
            {
                //The lenth is the number of values in the Vector times the length of a floating point number
                this.BufferCount += mvc.Vector.Values.Length * 4;

                //If there are any limits, then account for those as well.
                if (mvc.Vector.Limits != null && mvc.Vector.Limits.Count > 0)
                {
                    foreach (float[] limit in mvc.Vector.Limits)
                    {
                        this.BufferCount += limit.Length * 4;
                    }
                }
            }

            if (mvc.Polygon2D != null)
            {
                //The length is twice the length of the vector (one pair of float for each value) times the length of a floating point number
                this.BufferCount += (int)mvc.Polygon2D.Len * 2 * 4;

                //If there are any limits, then account for those as well.
                if (mvc.Polygon2D.Limits != null && mvc.Polygon2D.Limits.Count > 0)
                {
                    foreach (List<Tuple<float, float>> limit in mvc.Polygon2D.Limits)
                    {
                        this.BufferCount += limit.Count * 2 * 4;
                    }
                }
            }

            if (mvc.VectorList != null)
            {
                //Append the size of the values.
                foreach (float[] subVector in mvc.VectorList.Values)
                {
                    this.BufferCount += subVector.Length * 4;
                }

                //Append the size of the limits.
                if (mvc.VectorList.Limits != null && mvc.VectorList.Limits.Count > 0)
                {
                    foreach (List<float[]> limits in mvc.VectorList.Limits)
                    {
                        foreach (float[] limit in limits)
                        {
                            this.BufferCount += limit.Length * 4;
                        }

                    }
                }
            }

            if (mvc.Matrix != null)
            {
                //Append the size of the values.
                foreach (float[] val in mvc.Matrix.Values)
                {
                    this.BufferCount += val.Length * 4;
                }
            }

            //Check if the ByteBufferManager.Buffer has enough space to store all required floats
            if (mvc.Vector != null)
            {
                if (this.BufferCount > this.Buffer.Length)
                {
                    //Construct a new buff. This statement could be omitted, but is help for the clarity of the code.
                    this.Buffer = new byte[BufferCount];

                    //Copy values.
                    int ind = 0;
                    System.Buffer.BlockCopy(mvc.Vector.Values, 0, this.Buffer, ind, mvc.Vector.Values.Length * 4);
                    ind += mvc.Vector.Values.Length * 4;

                    //Copy limits.
                    if (mvc.Vector.Limits != null && mvc.Vector.Limits.Count > 0)
                    {
                        foreach (float[] limit in mvc.Vector.Limits)
                        {

                            System.Buffer.BlockCopy(limit, 0, this.Buffer, ind, limit.Length * 4);
                            ind += limit.Length * 4;
                        }
                    }
                }
                else
                {
                    //Copy values.
                    int ind = 0;
                    System.Buffer.BlockCopy(mvc.Vector.Values, 0, this.Buffer, ind, mvc.Vector.Values.Length * 4);
                    ind += mvc.Vector.Values.Length * 4;

                    //Copy limits.
                    if (mvc.Vector.Limits != null && mvc.Vector.Limits.Count > 0)
                    {
                        foreach (float[] limit in mvc.Vector.Limits)
                        {

                            System.Buffer.BlockCopy(limit, 0, this.Buffer, ind, limit.Length * 4);
                            ind += limit.Length * 4;
                        }
                    }
                }
            }

            if (mvc.Polygon2D != null)
            {
                if (this.BufferCount > this.Buffer.Length)
                {
                    //Construct a new buff. This statement could be omitted, but is help for the clarity of the code.
                    this.Buffer = new byte[BufferCount];

                    //Copy values.
                    int ind = 0;
                    float[] val = new float[mvc.Polygon2D.Len * 2];
                    int ind2 = 0;
                    foreach (Tuple<float, float> t in mvc.Polygon2D.Values)
                    {
                        val[ind2] = t.Item1;
                        val[ind2 + 1] = t.Item2;
                        ind2 += 2;
                    }

                    System.Buffer.BlockCopy(val, 0, this.Buffer, ind, val.Length * 4);
                    ind += val.Length * 4;

                    //Copy limits.
                    if (mvc.Polygon2D.Limits != null && mvc.Polygon2D.Limits.Count > 0)
                    {
                        foreach (List<Tuple<float, float>> limit in mvc.Polygon2D.Limits)
                        {
                            val = new float[limit.Count * 2];
                            ind2 = 0;
                            foreach (Tuple<float, float> t in limit)
                            {
                                val[ind2] = t.Item1;
                                val[ind2 + 1] = t.Item2;
                                ind2 += 2;
                            }

                            System.Buffer.BlockCopy(val, 0, this.Buffer, ind, val.Length * 4);
                            ind += val.Length * 4;
                        }
                    }
                }
                else
                {
                    //Copy values.
                    int ind = 0;
                    float[] val = new float[mvc.Polygon2D.Len * 2];
                    int ind2 = 0;
                    foreach (Tuple<float, float> t in mvc.Polygon2D.Values)
                    {
                        val[ind2] = t.Item1;
                        val[ind2 + 1] = t.Item2;
                        ind2 += 2;
                    }

                    System.Buffer.BlockCopy(val, 0, this.Buffer, ind, val.Length * 4);
                    ind += val.Length * 4;

                    //Copy limits.
                    if (mvc.Polygon2D.Limits != null && mvc.Polygon2D.Limits.Count > 0)
                    {
                        foreach (List<Tuple<float, float>> limit in mvc.Polygon2D.Limits)
                        {
                            val = new float[limit.Count * 2];
                            ind2 = 0;
                            foreach (Tuple<float, float> t in limit)
                            {
                                val[ind2] = t.Item1;
                                val[ind2 + 1] = t.Item2;
                                ind2 += 2;
                            }

                            System.Buffer.BlockCopy(val, 0, this.Buffer, ind, val.Length * 4);
                            ind += val.Length * 4;
                        }
                    }
                }
            }

            if (mvc.VectorList != null)
            {
                if (this.BufferCount > this.Buffer.Length)
                {
                    //Construct a new buff. This statement could be omitted, but is help for the clarity of the code.
                    this.Buffer = new byte[BufferCount];

                    //Copy values.
                    int ind = 0;
                    foreach (float[] val in mvc.VectorList.Values)
                    {
                        System.Buffer.BlockCopy(val, 0, this.Buffer, ind, val.Length * 4);
                        ind += val.Length * 4;
                    }

                    //Copy limits.
                    if (mvc.VectorList.Limits != null && mvc.VectorList.Limits.Count > 0)
                    {
                        foreach (List<float[]> limits in mvc.VectorList.Limits)
                        {
                            foreach (float[] limit in limits)
                            {
                                System.Buffer.BlockCopy(limit, 0, this.Buffer, ind, limit.Length * 4);
                                ind += limit.Length * 4;
                            }
                        }
                    }
                }
                else
                {
                    //Copy values.
                    int ind = 0;
                    foreach (float[] val in mvc.VectorList.Values)
                    {
                        System.Buffer.BlockCopy(val, 0, this.Buffer, ind, val.Length * 4);
                        ind += val.Length * 4;
                    }

                    //Copy limits.
                    if (mvc.VectorList.Limits != null && mvc.VectorList.Limits.Count > 0)
                    {
                        foreach (List<float[]> limits in mvc.VectorList.Limits)
                        {
                            foreach (float[] limit in limits)
                            {
                                System.Buffer.BlockCopy(limit, 0, this.Buffer, ind, limit.Length * 4);
                                ind += limit.Length * 4;
                            }
                        }
                    }
                }
            }

            //Handle the Matrix
            if (mvc.Matrix != null)
            {
                if (this.BufferCount > this.Buffer.Length)
                {
                    //Construct a new buff. This statement could be omitted, but is help for the clarity of the code.
                    this.Buffer = new byte[BufferCount];

                    //Copy values.
                    int ind = 0;
                    foreach (float[] val in mvc.Matrix.Values)
                    {
                        System.Buffer.BlockCopy(val, 0, this.Buffer, ind, val.Length * 4);
                        ind += val.Length * 4;
                    }
                }
                else
                {
                    //Copy values.
                    int ind = 0;
                    foreach (float[] val in mvc.Matrix.Values)
                    {
                        System.Buffer.BlockCopy(val, 0, this.Buffer, ind, val.Length * 4);
                        ind += val.Length * 4;
                    }
                }
            }

        }

    }
}
