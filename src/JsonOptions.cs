/*
 * Holds one static, read-only JsonSerializerOptions instance shared through the type.
 */
using System.Text.Json;


internal static class JsonOptions {
    
    private static readonly JsonSerializerOptions serializerOptions;
}
