/*
 * Stand-in for the SpaceElevator archive reader, an outside C++/CLI assembly (namespaces
 * SpaceElevatorArchiveReader and SpaceElevatorTypeWrap) that ArchiveManager wraps. It holds only the
 * members ArchiveManager calls, and reads archives of a plain format of its own: a UTF-8 text file,
 * one curve a line,
 *     position;Mode;Instrument;InstrumentParam;Channel;Signal;Location;delta;values
 * with position an integer and delta and the space-separated values numbers in invariant culture.
 * A position of the archive is the set of its lines with that position; the offset of a curve is the
 * byte offset of its line in the file. Empty lines are skipped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BigDataClientLib;

namespace SpaceElevatorArchiveReader
{
    internal static class ArchiveFile
    {
        // Throws FormatException when the line is no curve.
        internal static MasterValueClass ReadCurve(string line, out int position)
        {
            string[] fields = line.TrimEnd('\r').Split(';');
            if (fields.Length != 9)
            {
                throw new FormatException("Not an archive line: " + line);
            }
            position = int.Parse(fields[0], CultureInfo.InvariantCulture);
            float[] values = Array.ConvertAll(fields[8].Split(' ', StringSplitOptions.RemoveEmptyEntries), v => float.Parse(v, CultureInfo.InvariantCulture));
            return new MasterValueClass
            {
                Quinter = new Quinter(fields[1], fields[2], fields[3], fields[4], fields[5], fields[6]),
                Vector = new Vector((uint)values.Length, float.Parse(fields[7], CultureInfo.InvariantCulture), values, new Unit(), new Unit())
            };
        }

        // The curves of the archive with their positions, or null when the file cannot be read as an archive.
        internal static List<Tuple<int, MasterValueClass>> Read(string path)
        {
            try
            {
                List<Tuple<int, MasterValueClass>> curves = new List<Tuple<int, MasterValueClass>>();
                foreach (string line in File.ReadAllLines(path).Where(l => l.Trim().Length > 0))
                {
                    int position;
                    MasterValueClass curve = ReadCurve(line, out position);
                    curves.Add(Tuple.Create(position, curve));
                }
                return curves;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is FormatException || e is OverflowException)
            {
                return null;
            }
        }
    }
}
