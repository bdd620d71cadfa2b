/*
 * Builds a small level in memory with a spawn point, a textured sign, a camera and a group that
 * lists the spawn point by its Id. It saves the level through the shared BinaryContentManager to
 * the file named by the one command-line argument, then reads that file back as a Scene2d. It
 * prints each game object's type, name and position, and each group's name and member ids. With
 * any other argument count it prints a usage line and returns 1; otherwise it returns 0.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.GameObject;
using Paris.Engine.Graphics.Playfield;
using Paris.Engine.Scene;
using Paris.Game.Actor.Camera;

// Saves a small level to the file named on the command line, reads it back and prints it.
if (args.Length != 1)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- <level file>");
	return 1;
}

Scene2d level = new Scene2d { Music = "Sewers" };
PlayerSpawnPoint spawn = new PlayerSpawnPoint { Id = Guid.NewGuid(), Name = "Spawn", Position = new Vector3(64, 200, 0) };
level.GameObject2dList.Add(new GameObjectData { GameObject = spawn });
level.GameObject2dList.Add(new GameObjectData { GameObject = new TextureGameObject { Id = Guid.NewGuid(), Name = "Sign", Position = new Vector3(320, 96, 0), TexturePath = "sign.png" } });
level.GameObject2dList.Add(new GameObjectData { GameObject = new BeatEmUpCamera { Id = Guid.NewGuid(), Name = "Camera" } });
GameObjectGroup players = new GameObjectGroup { Name = "Players" };
players.Members.Add(spawn.Id, new GameObjectGroup.GroupMembership());
level.Groups.Add(players);

// Disposing the writer at the end of this block closes the file before it is reopened for reading
// below.
using (BinaryWriter writer = new BinaryWriter(File.Create(args[0])))
{
	BinaryContentManager.Singleton.Save(writer, level, null);
}

Scene2d loaded;
using (BinaryReader reader = new BinaryReader(File.OpenRead(args[0])))
{
	loaded = (Scene2d)BinaryContentManager.Singleton.Read(reader);
}

foreach (GameObjectData data in loaded.GameObject2dList)
{
	Console.WriteLine($"{data.GameObject.GetType().Name} \"{data.GameObject.Name}\" at {data.GameObject.Position}");
}
foreach (GameObjectGroup group in loaded.Groups)
{
	Console.WriteLine($"group \"{group.Name}\": {string.Join(", ", group.Members.Keys)}");
}
return 0;
