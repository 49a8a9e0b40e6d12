// Replacement for JsonFx's reader (not JsonFx): the one call the game makes, handed on to
// Newtonsoft.Json.
namespace JsonFx.Json
{
	public class JsonReader
	{
		public static T Deserialize<T>(string value)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(value);
		}
	}
}
