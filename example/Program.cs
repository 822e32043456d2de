using System;

/// <summary>
/// The start: loads the launch scene, then runs the commands read from standard input.
/// </summary>
public static class Program
{
	public static void Main()
	{
		LaunchScene.Load();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (line.Trim() != "")
			{
				Commands.Run(line);
			}
		}
	}
}
