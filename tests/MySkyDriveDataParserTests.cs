/*
 * Feeds JSON replies written out in the tests to MySkyDriveDataParser and checks what comes out.
 * The cases are a drive item with its parentReference, file hashes and two timestamps, a user
 * reply whose fields land in differently named properties, a list wrapped under a tag, and
 * GetValue's lookup of one top-level field.
 */
using System;
using System.Collections.Generic;
using MySkyDrive.Data.Parser;
using Xunit;

namespace Tests
{
  public class MySkyDriveDataParserTests
  {
    [Fact]
    public void DriveItemWithParentFileAndDates()
    {
      // parent_id and parentReference are separate fields, and the item keeps both: parent_id from
      // the top level and parent filled from parentReference.
      string json = "{\"id\":\"F1\",\"name\":\"report.docx\",\"eTag\":\"e1\",\"parent_id\":\"P0\","
        + "\"parentReference\":{\"driveId\":\"D1\",\"id\":\"P1\",\"path\":\"/drive/root:\"},"
        + "\"createdDateTime\":\"2020-01-02T03:04:05Z\",\"lastModifiedDateTime\":\"2021-06-07T08:09:10Z\","
        + "\"file\":{\"mimeType\":\"application/msword\",\"hashes\":{\"sha1Hash\":\"AB\"}}}";

      MySkyDriveDriveItem item = MySkyDriveDataParser.Deserialize<MySkyDriveDriveItem>(json);

      Assert.Equal("F1", item.id);
      Assert.Equal("report.docx", item.name);
      Assert.Equal("P0", item.parent_id);
      Assert.Equal("D1", item.parent.driveId);
      Assert.Equal("P1", item.parent.id);
      Assert.Equal("application/msword", item.file.mimeType);
      Assert.Equal("AB", item.file.hashes.sha1Hash);
      // There is no folder object in the reply, so folder stays null.
      Assert.Null(item.folder);
      // The timestamps end in Z, so comparing after ToUniversalTime passes whatever DateTimeKind
      // the parser gives.
      Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc), item.createdDateTime.ToUniversalTime());
      Assert.Equal(new DateTime(2021, 6, 7, 8, 9, 10, DateTimeKind.Utc), item.lastModifiedDateTime.ToUniversalTime());
    }

    [Fact]
    public void UserReplyBecomesMySkyDriveUser()
    {
      string json = "{\"id\":\"u1\",\"displayName\":\"Ann Lee\",\"givenName\":\"Ann\",\"surname\":\"Lee\",\"preferredLanguage\":\"en-US\"}";

      // displayName, givenName and surname map to Name, FirstName and LastName, and id maps to Id.
      MySkyDriveUser user = MySkyDriveDataParser.Deserialize<MySkyDriveUser>(json);

      Assert.Equal("u1", user.Id);
      Assert.Equal("Ann Lee", user.Name);
      Assert.Equal("Ann", user.FirstName);
      Assert.Equal("Lee", user.LastName);
      Assert.Equal("en-US", user.PreferredLanguage);
    }

    [Fact]
    public void TagNameSelectsWrappedValue()
    {
      string json = "{\"@odata.context\":\"x\",\"value\":[{\"id\":\"1\",\"name\":\"a\"},{\"id\":\"2\",\"name\":\"b\",\"folder\":{\"childCount\":0}}]}";

      // The tag picks the value array, and the sibling @odata.context field plays no part in the
      // list.
      List<MySkyDriveDriveItem> items = MySkyDriveDataParser.Deserialize<List<MySkyDriveDriveItem>>(json, "value");

      Assert.Equal(new[] { "a", "b" }, items.ConvertAll(i => i.name));
      // A folder object whose childCount is 0 still gives a non-null folder.
      Assert.NotNull(items[1].folder);
      // An empty reply gives null rather than throwing.
      Assert.Null(MySkyDriveDataParser.Deserialize<MySkyDriveUser>(""));
    }

    [Fact]
    public void GetValueFindsFieldAndGivesNullForMissingFieldOrMalformedReply()
    {
      Assert.Equal("u1", MySkyDriveDataParser.GetValue("{\"id\":\"u1\"}", "id"));
      Assert.Null(MySkyDriveDataParser.GetValue("{\"id\":\"u1\"}", "name"));
      // Text that is not JSON gives null as well.
      Assert.Null(MySkyDriveDataParser.GetValue("not json", "id"));
    }
  }
}
