using System;
using System.IO;
using SharePointOnlineDataParser;

namespace SharePointOnlineExample
{
  /// <summary>
  /// Reads a drive item reply from the file named on the command line and prints what the parser makes of it.
  /// </summary>
  static class Program
  {
    static void Main(string[] args)
    {
      string json = File.ReadAllText(args[0]);
      Console.WriteLine("GetValue(name): " + MySharePointOnlineDataParser.GetValue(json, "name"));

      MyDriveItem item = MySharePointOnlineDataParser.Deserialize<MyDriveItem>(json);
      Console.WriteLine("id: " + item.id);
      Console.WriteLine("name: " + item.name);
      Console.WriteLine("createdDateTime: " + item.createdDateTime);
      Console.WriteLine("webUrl: " + item.webUrl);
      Console.WriteLine("file: " + (item.file == null ? "-" : item.file.mimeType));
      Console.WriteLine("folder: " + (item.folder == null ? "-" : item.folder.childCount + " children"));
    }
  }
}
