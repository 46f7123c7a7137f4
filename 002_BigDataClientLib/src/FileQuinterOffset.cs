/*
 * Plain data holder for a Quinter string with a long offset and two int lengths. The parameterless
 * constructor allows setting the properties after creation.
 */
namespace BigDataClientLib
{
  public class FileQuinterOffset
  {
    public long Offset { get; set; }
    public int InfoLength { get; set; }
    public int TotalLength { get; set; }
    public string Quinter { get; set; }

    public FileQuinterOffset() { }
    public FileQuinterOffset(string quinter, long offset, int infoLength, int totalLength)
    {
      Quinter = quinter;
      Offset = offset;
      InfoLength = infoLength;
      TotalLength = totalLength;
    }
  }
}
