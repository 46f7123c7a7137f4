/*
 * Exception for a mismatch between local and remote message header versions. Its message says
 * which side needs updating. The client loops rethrow it, and Client then ends its connection loop
 * without retrying.
 */
using System;

namespace BigDataClientLib
{
  public class DifferentMessageHeaderVersion : Exception
  {
    public int LocalVersion { get; }
    public int ExternalVersion { get; }
    private static string MessageText(int localVersion, int externalVersion)
    {
      // Example: local 3 and external 2 select the text saying the other side needs updating.
      // Local 2 and external 3 select the text saying this side does.
      return "Local Version: " + localVersion + " differs from external Version: " + externalVersion + Environment.NewLine +
        (localVersion > externalVersion ?
          "The entity you are trying to communicate with needs to be updated. (BigDataClientLib Outdated)" :
          "Your entity needs to be updated to be able to communicate with the target entity. (BigDataClientLib Outdated)");
    }

    public DifferentMessageHeaderVersion(int localVersion, int externalVersion)
        : base(MessageText(localVersion, externalVersion))
    {
      LocalVersion = localVersion;
      ExternalVersion = externalVersion;
    }
  }
}
