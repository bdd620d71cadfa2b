/*
 * Serializes MouserModel3 actors as the EnemySpawn layout followed by twenty tuning values,
 * present only when ParisObject.SerializingScope is Both or TAP. Compound values are flattened
 * into primitives in a fixed order: a Range as Min then Max singles, a Vector3 as X, Y, Z singles,
 * and each trail colour as four bytes R, G, B, A. Read rebuilds each compound from its parts in
 * the same order Write emits them. GetDependencies appends this read-writer's assembly-qualified
 * name to the base list.
 */
using System;
using System.IO;
using Paris;
using Paris.Game;
using Paris.Game.Actor;
using Paris.Game.Layer;
using Paris.Game.Screen;
using Paris.Components;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Layers;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace ParisSerializer {
    public class MouserModel3ReadWriter : EnemySpawnReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.MouserModel3";
        }

        public override int VERSION { get { return -1774945890; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // The MouserModel3 is built before base.Read so inherited fields are filled into the
            // derived instance.
            if (obj == null) obj = new Paris.Game.Actor.MouserModel3();

            base.Read(reader, ref obj);

            // The cast after base.Read throws InvalidCastException unless the object is a
            // MouserModel3.
            Paris.Game.Actor.MouserModel3 objMouser = ((Paris.Game.Actor.MouserModel3)(obj));
            
            // Block order: ArmsExtensionSpeed, ArmsGrabHeight, the ArmsLength range,
            // ArmsRetractionSpeed, the DeathMouserSpawnPath string, the DeathMouserSpawnSpeed
            // vector, GrabRecoveryTime and five jump-attack singles, two colours,
            // JumpAttackVerticalSpeed, JumpDelay, JumpsUntilPounce and SwingMaxCount as int32,
            // ThrowAngle, ThrowRange. That is 20 bytes before the string and 68 after it, 88 bytes
            // plus the string.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - ArmsExtensionSpeed | single
                objMouser.ArmsExtensionSpeed = reader.ReadSingle();

                // 1 - ArmsGrabHeight | single
                objMouser.ArmsGrabHeight = reader.ReadSingle();

                // 2d - ArmsLength | Paris.Engine.Types.Range
                float ArmsLengthBinMin = reader.ReadSingle();
                float ArmsLengthBinMax = reader.ReadSingle();
                // Min and Max are read as consecutive singles and passed to the Range constructor
                // in stored order.
                objMouser.ArmsLength = new Paris.Engine.Types.Range(ArmsLengthBinMin, ArmsLengthBinMax);

                // 3 - ArmsRetractionSpeed | single
                objMouser.ArmsRetractionSpeed = reader.ReadSingle();

                // 4 - DeathMouserSpawnPath | String
                objMouser.DeathMouserSpawnPath = reader.ReadString();

                // 5d - DeathMouserSpawnSpeed | Vector3
                float DeathMouserSpawnSpeedBinX = reader.ReadSingle();
                float DeathMouserSpawnSpeedBinY = reader.ReadSingle();
                float DeathMouserSpawnSpeedBinZ = reader.ReadSingle();
                // The vector is rebuilt from X, Y, Z in order, 12 bytes; stored 0, 5, -2 becomes
                // Vector3(0, 5, -2).
                objMouser.DeathMouserSpawnSpeed = new Vector3(DeathMouserSpawnSpeedBinX, DeathMouserSpawnSpeedBinY, DeathMouserSpawnSpeedBinZ);

                // 6 - GrabRecoveryTime | single
                objMouser.GrabRecoveryTime = reader.ReadSingle();

                // 7 - JumpAttackApexDelay | single
                objMouser.JumpAttackApexDelay = reader.ReadSingle();

                // 8 - JumpAttackApexShakeAmplitude | single
                objMouser.JumpAttackApexShakeAmplitude = reader.ReadSingle();

                // 9 - JumpAttackApexShakeFrequency | single
                objMouser.JumpAttackApexShakeFrequency = reader.ReadSingle();

                // 10 - JumpAttackFallSpeed | single
                objMouser.JumpAttackFallSpeed = reader.ReadSingle();

                // 11 - JumpAttackRecovery | single
                objMouser.JumpAttackRecovery = reader.ReadSingle();

                // 12d - JumpAttackTrailColor1 | Paris.Engine.Graphics.ColorState
                byte JumpAttackTrailColor1BinR = reader.ReadByte();
                byte JumpAttackTrailColor1BinG = reader.ReadByte();
                byte JumpAttackTrailColor1BinB = reader.ReadByte();
                byte JumpAttackTrailColor1BinA = reader.ReadByte();
                // Each channel is one byte, so a colour takes four bytes. The bytes are widened to
                // int for the Color constructor, which leaves values from 0 to 255 unchanged, so
                // stored 255, 128, 0, 255 returns the same colour.
                objMouser.JumpAttackTrailColor1 = new Microsoft.Xna.Framework.Color((int)JumpAttackTrailColor1BinR, (int)JumpAttackTrailColor1BinG, (int)JumpAttackTrailColor1BinB, (int)JumpAttackTrailColor1BinA);

                // 13d - JumpAttackTrailColor2 | Paris.Engine.Graphics.ColorState
                byte JumpAttackTrailColor2BinR = reader.ReadByte();
                byte JumpAttackTrailColor2BinG = reader.ReadByte();
                byte JumpAttackTrailColor2BinB = reader.ReadByte();
                byte JumpAttackTrailColor2BinA = reader.ReadByte();
                // Same four-byte layout as the first trail colour, read directly after it.
                objMouser.JumpAttackTrailColor2 = new Microsoft.Xna.Framework.Color((int)JumpAttackTrailColor2BinR, (int)JumpAttackTrailColor2BinG, (int)JumpAttackTrailColor2BinB, (int)JumpAttackTrailColor2BinA);

                // 14 - JumpAttackVerticalSpeed | single
                objMouser.JumpAttackVerticalSpeed = reader.ReadSingle();

                // 15 - JumpDelay | single
                objMouser.JumpDelay = reader.ReadSingle();

                // 16 - JumpsUntilPounce | int
                objMouser.JumpsUntilPounce = reader.ReadInt32();

                // 17 - SwingMaxCount | int
                objMouser.SwingMaxCount = reader.ReadInt32();

                // 18 - ThrowAngle | single
                objMouser.ThrowAngle = reader.ReadSingle();

                // 19 - ThrowRange | single
                objMouser.ThrowRange = reader.ReadSingle();
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            // writeType is handed only to the base Write; the values below are written the same
            // way whatever it is.
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.MouserModel3 objMouser = ((Paris.Game.Actor.MouserModel3)(obj));

            // Writes the same twenty values in Read's order under the same scope test; if either
            // side changes order or scope, every later value in the stream is misread. A null
            // DeathMouserSpawnPath is written as an empty string because BinaryWriter does not
            // accept null, so it loads back as empty.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - ArmsExtensionSpeed | single
                writer.Write(objMouser.ArmsExtensionSpeed);

                // 1 - ArmsGrabHeight | single
                writer.Write(objMouser.ArmsGrabHeight);

                // 2d - ArmsLength | Paris.Engine.Types.Range
                writer.Write(objMouser.ArmsLength.Min);
                // The range is split into Min then Max, matching the two ReadSingle calls in Read.
                writer.Write(objMouser.ArmsLength.Max);

                // 3 - ArmsRetractionSpeed | single
                writer.Write(objMouser.ArmsRetractionSpeed);

                // 4 - DeathMouserSpawnPath | String
                writer.Write(objMouser.DeathMouserSpawnPath == null ? "" : objMouser.DeathMouserSpawnPath);

                // 5d - DeathMouserSpawnSpeed | Vector3
                writer.Write(objMouser.DeathMouserSpawnSpeed.X);
                writer.Write(objMouser.DeathMouserSpawnSpeed.Y);
                // The vector goes out as three singles, X then Y then Z, twelve bytes, matching
                // the read order.
                writer.Write(objMouser.DeathMouserSpawnSpeed.Z);

                // 6 - GrabRecoveryTime | single
                writer.Write(objMouser.GrabRecoveryTime);

                // 7 - JumpAttackApexDelay | single
                writer.Write(objMouser.JumpAttackApexDelay);

                // 8 - JumpAttackApexShakeAmplitude | single
                writer.Write(objMouser.JumpAttackApexShakeAmplitude);

                // 9 - JumpAttackApexShakeFrequency | single
                writer.Write(objMouser.JumpAttackApexShakeFrequency);

                // 10 - JumpAttackFallSpeed | single
                writer.Write(objMouser.JumpAttackFallSpeed);

                // 11 - JumpAttackRecovery | single
                writer.Write(objMouser.JumpAttackRecovery);

                // 12d - JumpAttackTrailColor1 | Paris.Engine.Graphics.ColorState
                writer.Write(objMouser.JumpAttackTrailColor1.R);
                // The colour channels are bytes, so these writes emit one byte each, four per
                // colour, matching the ReadByte calls in Read.
                writer.Write(objMouser.JumpAttackTrailColor1.G);
                writer.Write(objMouser.JumpAttackTrailColor1.B);
                writer.Write(objMouser.JumpAttackTrailColor1.A);

                // 13d - JumpAttackTrailColor2 | Paris.Engine.Graphics.ColorState
                writer.Write(objMouser.JumpAttackTrailColor2.R);
                writer.Write(objMouser.JumpAttackTrailColor2.G);
                writer.Write(objMouser.JumpAttackTrailColor2.B);
                // After the second colour come JumpAttackVerticalSpeed and JumpDelay as singles,
                // JumpsUntilPounce and SwingMaxCount as int32, then ThrowAngle and ThrowRange, 24
                // bytes in all.
                writer.Write(objMouser.JumpAttackTrailColor2.A);

                // 14 - JumpAttackVerticalSpeed | single
                writer.Write(objMouser.JumpAttackVerticalSpeed);

                // 15 - JumpDelay | single
                writer.Write(objMouser.JumpDelay);

                // 16 - JumpsUntilPounce | int
                writer.Write(objMouser.JumpsUntilPounce);

                // 17 - SwingMaxCount | int
                writer.Write(objMouser.SwingMaxCount);

                // 18 - ThrowAngle | single
                writer.Write(objMouser.ThrowAngle);

                // 19 - ThrowRange | single
                writer.Write(objMouser.ThrowRange);
            }
        }

        /// <summary>
        /// Base entries come first and this read-writer's name is appended last.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.MouserModel3 objMouser = ((Paris.Game.Actor.MouserModel3)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(MouserModel3ReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
