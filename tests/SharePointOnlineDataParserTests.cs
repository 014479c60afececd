/*
 * Feeds JSON replies to MySharePointOnlineDataParser and checks the result. The cases are a drive
 * with its quota, a list read from under the value tag, null and empty input with and without a
 * tag, and GetValue's lookup of one field, including in a truncated reply.
 */
using System.Collections.Generic;
using SharePointOnlineDataParser;
using Xunit;

namespace Tests
{
  public class SharePointOnlineDataParserTests
  {
    [Fact]
    public void DriveReplyWithQuotaBecomesMyDrive()
    {
      string json = "{\"id\":\"b!1\",\"name\":\"Documents\",\"driveType\":\"business\","
        + "\"quota\":{\"remaining\":900,\"state\":\"normal\",\"total\":1000,\"used\":100}}";

      MyDrive drive = MySharePointOnlineDataParser.Deserialize<MyDrive>(json);

      Assert.Equal("b!1", drive.id);
      Assert.Equal("Documents", drive.name);
      Assert.Equal("business", drive.driveType);
      // The quota numbers come back as ulong, so the expected values are written as ulong
      // literals.
      Assert.Equal(900UL, drive.quota.remaining);
      Assert.Equal("normal", drive.quota.state);
      Assert.Equal(1000UL, drive.quota.total);
      Assert.Equal(100UL, drive.quota.used);
    }

    [Fact]
    public void ListReplyUnderValueTagBecomesDriveItems()
    {
      string json = "{\"@odata.context\":\"https://graph/$metadata#items\",\"value\":["
        + "{\"id\":\"1\",\"name\":\"a.txt\",\"file\":{\"mimeType\":\"text/plain\"}},"
        + "{\"id\":\"2\",\"name\":\"Folder\",\"folder\":{\"childCount\":3}}]}";

      List<MyDriveItem> items = MySharePointOnlineDataParser.Deserialize<List<MyDriveItem>>(json, "value");

      Assert.Equal(2, items.Count);
      Assert.Equal("a.txt", items[0].name);
      Assert.Equal("text/plain", items[0].file.mimeType);
      // Each item carries either file or folder, and the absent one comes back null.
      Assert.Null(items[0].folder);
      Assert.Equal("Folder", items[1].name);
      Assert.Equal(3, items[1].folder.childCount);
      Assert.Null(items[1].file);
    }

    [Fact]
    public void NullOrEmptyReplyGivesNull()
    {
      // Null and empty input both give null, whether or not a tag is passed.
      Assert.Null(MySharePointOnlineDataParser.Deserialize<MyDrive>(null));
      Assert.Null(MySharePointOnlineDataParser.Deserialize<MyDrive>("", "value"));
    }

    [Fact]
    public void GetValueFindsFieldAndGivesNullForMissingFieldOrMalformedReply()
    {
      Assert.Equal("Documents", MySharePointOnlineDataParser.GetValue("{\"name\":\"Documents\"}", "name"));
      Assert.Null(MySharePointOnlineDataParser.GetValue("{\"name\":\"Documents\"}", "id"));
      // A reply cut off mid-object gives null instead of an exception.
      Assert.Null(MySharePointOnlineDataParser.GetValue("{\"name\":", "name"));
    }
  }
}
