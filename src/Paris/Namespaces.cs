namespace Paris
{
}

namespace Paris.Components
{
}

namespace Paris.ContentManager
{
}

namespace Paris.Engine
{
}

namespace Paris.Engine.Actor
{
}

namespace Paris.Engine.Audio
{
}

namespace Paris.Engine.Collections
{
}

namespace Paris.Engine.Collision
{
}

namespace Paris.Engine.Cutscenes
{
}

namespace Paris.Engine.Damage
{
}

namespace Paris.Engine.Data
{
}

namespace Paris.Engine.Data.Avatar
{
}

namespace Paris.Engine.Event.Core
{
}

namespace Paris.Engine.Event.Scripting.Params
{
}

namespace Paris.Engine.FX
{
}

namespace Paris.Engine.Game
{
}

namespace Paris.Engine.Game.Data
{
}

namespace Paris.Engine.GameObject
{
}

namespace Paris.Engine.Gameplay
{
}

namespace Paris.Engine.Graphics
{
}

namespace Paris.Engine.Graphics.Animations
{
}

namespace Paris.Engine.Graphics.Data
{
}

namespace Paris.Engine.Graphics.Font
{
}

namespace Paris.Engine.Graphics.Playfield
{
}

namespace Paris.Engine.Graphics.Renderer
{
}

namespace Paris.Engine.Menu
{
}

namespace Paris.Engine.Menu.Control
{
}

namespace Paris.Engine.Physics
{
}

namespace Paris.Engine.Pickups
{
}

namespace Paris.Engine.Scene
{
}

namespace Paris.Engine.Scene.HUD
{
}

namespace Paris.Engine.Sound
{
}

namespace Paris.Engine.Sprite
{
}

namespace Paris.Engine.System
{
}

namespace Paris.Engine.System.Input
{
}

namespace Paris.Engine.System.Localisation
{
}

namespace Paris.Engine.Types
{
}

namespace Paris.Engine.Types.Colliders
{
}

namespace Paris.Engine.Types.Particles
{
}

namespace Paris.Game
{
}

namespace Paris.Game.Actor
{
}

namespace Paris.Game.Actor.Camera
{
}

namespace Paris.Game.Actor.Component.Damage
{
}

namespace Paris.Game.Actor.ExoticGameplay
{
}

namespace Paris.Game.Actor.Misc
{
}

namespace Paris.Game.Actor.Platforms
{
}

namespace Paris.Game.Damage
{
}

namespace Paris.Game.Data
{
}

namespace Paris.Game.Effects
{
}

namespace Paris.Game.Fluids
{
}

namespace Paris.Game.HUD
{
}

namespace Paris.Game.Iterators
{
}

namespace Paris.Game.Layer
{
}

namespace Paris.Game.Managers
{
}

namespace Paris.Game.Menu
{
}

namespace Paris.Game.Menu.Control
{
}

namespace Paris.Game.Pathfinding
{
}

namespace Paris.Game.Screen
{
}

namespace Paris.Game.System
{
}

namespace Paris.Game.System.Pathfinding
{
}

namespace Paris.Game.System.Progression
{
}

namespace Paris.Game.Triggers
{
}

namespace Paris.Layers
{
}

namespace Paris.Level
{
}

namespace Paris.ParticleSystem
{
}

namespace Paris.Script
{
}

namespace Paris.System.Input
{
}

namespace Paris.Types
{
}

namespace Paris.Utility
{
}

namespace Paris.Weaponry
{
}

namespace ParisSerializer
{
}
