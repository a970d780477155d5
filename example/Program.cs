/*
 * Reads a marketplace user JSON file into OlxUser, prints the user, then records the user in a
 * new AppSession and prints the session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Obsalin.Example
{
	/// <summary>
	/// Reads one user JSON file named on the command line and prints the user's fields, images and
	/// showroom address. It then builds a session around the user's id and prints its counters and
	/// settings.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			// Returns exit code 1 and reads nothing when there is not exactly one argument or the
			// file is missing.
			if (args.Length != 1 || !File.Exists(args[0]))
			{
				Console.Error.WriteLine("usage: Example <user.json>");
				return 1;
			}

			// Case-insensitive matching lets lowercase JSON keys such as pincode fill properties
			// like Pincode.
			var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
			OlxUserData user = JsonSerializer.Deserialize<OlxUser>(File.ReadAllText(args[0]), options).data;
			Console.WriteLine($"user {user.id}: {user.name}");
			Console.WriteLine($"has_phone: {user.has_phone}, phone: {user.phone}");
			// A missing images array deserializes as null, so the empty fallback makes the loop
			// print nothing.
			foreach (OlxUserImages image in user.images ?? Array.Empty<OlxUserImages>())
			{
				Console.WriteLine($"image {image.id}: {image.url}");
			}
			OlxShowroomAddress address = user.showroom_address;
			Console.WriteLine(address == null
				? "showroom: none"
				: $"showroom: {address.addressLine1}, {address.addressLine2}, {address.locality}, {address.city}, {address.state} {address.Pincode} ({address.latitude}, {address.longitude})");

			var session = new AppSession("example", "Example run", new AppSettings());
			session.ListIds.Add(user.id.ToString());
			session.JmlInsert++;
			// SetData puts these one-item lists in as Results and Logs, so the line below prints 1
			// for each, next to 0 targets and the 1 id added above.
			session.SetData(new List<Lead> { new Lead() }, new List<Log> { new Log() });
			Console.WriteLine($"session {session.Code}: {session.Name}");
			Console.WriteLine($"targets {session.Targets.Count}, results {session.Results.Count}, logs {session.Logs.Count}, ids {session.ListIds.Count}");
			Console.WriteLine($"inserted {session.JmlInsert}, updated {session.JmlUpdate}, ignored {session.JmlIgnored}");
			// The O specifier writes LastUpdate in round-trip ISO 8601 form.
			Console.WriteLine($"phone format {session.Cfg.PhoneFormat}, last update {session.LastUpdate:O}");
			return 0;
		}
	}
}
