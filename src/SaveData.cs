using System.Collections.Generic;
using System.IO;
using System.Text.Json;
//Keys with typed values, saved as JSON
public class SaveData : Dictionary<string, object>
{
    public void Save(string path)
    {
        File.WriteAllText(path, JsonSerializer.Serialize(this));
    }
    //Returns null when the file holds no save data
    public static SaveData Load(string path)
    {
        try
        {
            return JsonSerializer.Deserialize<SaveData>(File.ReadAllText(path));
        }
        catch (JsonException)
        {
            return null;
        }
    }
    public bool TryGetValue<T>(string key, out T value)
    {
        bool has = base.TryGetValue(key, out object found);
        value = has ? ((JsonElement)found).Deserialize<T>() : default(T);
        return has;
    }
}
