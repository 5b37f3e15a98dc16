/*
 * Holds one serializer option set that reads numbers written as JSON strings, such as "42", and
 * skips comments instead of failing on them.
 */
#nullable enable

using System.Text.Json;
using System.Text.Json.Serialization;

internal static class JsonSettings {
	internal static readonly JsonSerializerOptions SerializerOptions = new() {
		NumberHandling = JsonNumberHandling.AllowReadingFromString,
		ReadCommentHandling = JsonCommentHandling.Skip
	};
}
