namespace Paris.Components
{
}

namespace Paris.ContentManager
{
}

namespace Paris.Engine.Actor
{
}

namespace Paris.Engine.Collections
{
}

namespace Paris.Engine.Collision
{
}

namespace Paris.Engine.Damage
{
}

namespace Paris.Engine.Data.Avatar
{
}

namespace Paris.Engine.Event.Core
{
}

namespace Paris.Engine.FX
{
}

namespace Paris.Engine.Graphics.Data
{
}

namespace Paris.Engine.Physics
{
}

namespace Paris.Engine.Pickups
{
}

namespace Paris.Engine.Sound
{
}

namespace Paris.Engine.Sprite
{
}

namespace Paris.Engine.Types.Colliders
{
}

namespace Paris.Engine.Types.Particles
{
}

namespace Paris.Game.Actor.Component.Damage
{
}

namespace Paris.Game.Actor.Platforms
{
}

namespace Paris.Game.Fluids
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

namespace Paris.Game.Pathfinding
{
}

namespace Paris.Game.Screen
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

namespace Paris.Types
{
}

namespace Paris.Utility
{
}

namespace Paris.Weaponry
{
}
