using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

// Starts the player as a user does, in a folder of its own, types the commands and returns what
// it printed. A PlayerPrefs.txt may be laid in the folder first, as a device keeps it.
static class Player
{
	public static string Run(string commands, string prefs = "", string scene = null)
	{
		string folder = Directory.CreateTempSubdirectory("player").FullName;
		File.WriteAllText(Path.Combine(folder, "PlayerPrefs.txt"), prefs);
		var start = new ProcessStartInfo("dotnet") { WorkingDirectory = folder, RedirectStandardInput = true, RedirectStandardOutput = true };
		start.ArgumentList.Add(Path.Combine(System.AppContext.BaseDirectory, "player.dll"));
		if (scene != null)
			start.ArgumentList.Add(scene);
		using Process player = Process.Start(start);
		Task<string> output = player.StandardOutput.ReadToEndAsync();
		player.StandardInput.Write(commands.Replace("; ", "\n") + "\n");
		player.StandardInput.Close();
		player.WaitForExit();
		return output.Result;
	}
}
