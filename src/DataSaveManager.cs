public static class DataSaveManager
{
    public static int Stage =
        File.Exists("save.txt") ? int.Parse(File.ReadAllText("save.txt")) : 0;

    public static void SaveData()
    {
        File.WriteAllText("save.txt", Stage.ToString());
    }
}
