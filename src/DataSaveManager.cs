/// <summary>
/// Keeps the stage number, loaded from save.txt or 0 if absent or unparsable, and writes it back.
/// </summary>
public static class DataSaveManager
{
    public static int Stage =
        File.Exists("save.txt") && int.TryParse(File.ReadAllText("save.txt"), out var stage) ? stage : 0;

    public static void SaveData()
    {
        File.WriteAllText("save.txt", Stage.ToString());
    }
}
