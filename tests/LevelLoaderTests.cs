/*
 * Checks that loading Home at stage 2 finishes, opens scene Home2 and saves 2.
 */
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[TestClass]
public class LevelLoaderTests
{
    [TestMethod]
    public void HomeLoadsTheHomeOfTheStage()
    {
        // Clearing save.txt first means a "2" found there afterwards must come from this load.
        File.WriteAllText("save.txt", "");
        DataSaveManager.Stage = 2;
        var loader = new LevelLoader { LoadingBar = new Image() };

        loader.LoadMyLevel("Home");

        Assert.IsTrue(loader.LoadDone);
        Assert.AreEqual("Home2", SceneManager.GetActiveScene().name);
        Assert.AreEqual("2", File.ReadAllText("save.txt"));
    }
}
