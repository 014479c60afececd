using System;
using System.IO;
using MySkyDrive.Data.Parser;

namespace MySkyDriveExample {
	/// <summary>
	/// Reads a drive item reply from the file named on the command line and prints what the parser makes of it.
	/// </summary>
	static class Program {
		static void Main( string[] args ) {
			string json = File.ReadAllText( args[0] );
			Console.WriteLine( "GetValue(name): " + MySkyDriveDataParser.GetValue( json, "name" ) );

			MySkyDriveDriveItem item = MySkyDriveDataParser.Deserialize<MySkyDriveDriveItem>( json );
			Console.WriteLine( "id: " + item.id );
			Console.WriteLine( "name: " + item.name );
			Console.WriteLine( "parent: " + ( item.parent == null ? "-" : item.parent.path ) );
			Console.WriteLine( "createdDateTime: " + item.createdDateTime.ToString( "o" ) );
			Console.WriteLine( "lastModifiedDateTime: " + item.lastModifiedDateTime.ToString( "o" ) );
			Console.WriteLine( "file: " + ( item.file == null ? "-" : item.file.mimeType ) );
			Console.WriteLine( "folder: " + ( item.folder == null ? "-" : item.folder.childCount + " children" ) );
		}
	}
}
