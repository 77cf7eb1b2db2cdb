#:project src/FunnySounds
#:property PublishAot=false
// Plays the host: makes the plug-in, then a ShipTeleporter, and prints its beam-up clip's name.
new FunnySounds.FunnySoundsBase();
// Throws NullReferenceException if the newBeamUp bundle is missing, leaving the clip null.
System.Console.WriteLine(new ShipTeleporter().beamUpPlayerBodySFX.name);
