/*
 * Job 4: a marketplace user JSON read into OlxUser and its tree, as the library's callers read it.
 */
using System.Text.Json;
using Xunit;

namespace Obsalin.Tests
{
	/// <summary>
	/// Deserializes a hand-written user JSON into OlxUser and checks its scalar fields, the images
	/// array and the nested showroom address. It then checks that a user without an address leaves
	/// showroom_address null.
	/// </summary>
	public class OlxUserTests
	{
		/// <summary>
		/// Case-insensitive names let the lowercase pincode key fill the Pincode property.
		/// </summary>
		private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

		[Fact]
		public void UserJsonFillsTheTree()
		{
			// The first image id is above the int maximum, which the long comparison below checks.
			// The second image leaves out external_id and height.
			const string json = @"{""data"": {""id"": 42, ""name"": ""Ann"", ""has_phone"": true, ""phone"": ""0-1234-5678"",
				""images"": [{""id"": 9000000001, ""external_id"": ""e1"", ""url"": ""u1"", ""height"": 480}, {""id"": 2, ""url"": ""u2""}],
				""showroom_address"": {""pincode"": ""10110"", ""addressLine1"": ""12 Main Street"", ""city"": ""Sampleton"", ""latitude"": ""13.75""}}}";

			OlxUserData user = JsonSerializer.Deserialize<OlxUser>(json, Options).data;

			Assert.Equal(42, user.id);
			Assert.Equal("Ann", user.name);
			Assert.True(user.has_phone);
			Assert.Equal("0-1234-5678", user.phone);
			Assert.Equal(2, user.images.Length);
			Assert.Equal(9000000001L, user.images[0].id);
			Assert.Equal("e1", user.images[0].external_id);
			Assert.Equal(480, user.images[0].height);
			Assert.Equal("u2", user.images[1].url);
			Assert.Equal("10110", user.showroom_address.Pincode);
			Assert.Equal("12 Main Street", user.showroom_address.addressLine1);
			Assert.Equal("Sampleton", user.showroom_address.city);
			Assert.Equal("13.75", user.showroom_address.latitude);

			// With only id present, the absent address object stays null.
			OlxUserData bare = JsonSerializer.Deserialize<OlxUser>(@"{""data"": {""id"": 7}}", Options).data;
			Assert.Null(bare.showroom_address);
		}
	}
}
