/*
 * Tests the brick-wall splitting plugin against a model built with the WallModel helpers. Each
 * scenario builds a wall, with or without the crossing parts of its cast unit, and runs
 * WallModel.Split with a plugin whose attributes are passed as name/value pairs. It then checks
 * the plates, beams, welds, assemblies and user properties that end up in the model. Piece
 * geometry is compared as text extents in the form "x-range x z-range", so one string checks both
 * where a cut lies and how wide its joint is. Tests that run several scenarios call WallModel.Open
 * again before building each new wall.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

namespace WelmeVia.Tests
{
    public class SplittingTests
    {
        [Fact]
        public void WallIsSplitIntoPlatesAlongTheCrossingPartsOfItsCastUnit()
        {
            WallModel.Open();
            Beam wall = WallModel.WallWithCastUnit();

            WallModel.Split(WallModel.Plugin(), wall);

            // With default attributes, the crossing parts cut the wall at x 3000 with no gap and
            // at z 2000 with a narrow gap, giving four pieces ordered left to right, then bottom
            // to top. Every piece keeps the wall's 200 thickness as its profile.
            Assert.Equal(new[] { "0..3000 x 0..1999.87", "0..3000 x 2000.13..3000", "3000..6000 x 0..1999.87", "3000..6000 x 2000.13..3000" }, WallModel.PlateExtents());
            Assert.All(WallModel.Plates(), p => Assert.Equal("200", p.Profile.ProfileString));

            // a poly-beam post cuts once: its joint opens by the play and holds no piece
            WallModel.Open();
            wall = WallModel.Wall();
            wall.GetAssembly().Add(WallModel.PolyBeam("300*300", WallModel.SplitClass, "POST", new Point(3000, 0, 0), new Point(3000, 0, 1500), new Point(3000, 0, 3000)));
            WallModel.Split(WallModel.Plugin("vert_play_type", "1", "vert_play_val", "50"), wall);
            // A vertical play of 50 is split evenly across the joint: 3000 − 25 = 2975 and 3000 +
            // 25 = 3025.
            Assert.Equal(new[] { "0..2975 x 0..3000", "3025..6000 x 0..3000" }, WallModel.PlateExtents());
        }

        [Fact]
        public void WallIsSplitIntoBeamsWithRectangularProfiles()
        {
            WallModel.Open();
            Beam wall = WallModel.WallWithCastUnit();

            WallModel.Split(WallModel.Plugin("wall_create_as", "1"), wall);

            // Pieces are told apart from the original by ID, because they share its name "WALL".
            List<Beam> pieces = WallModel.All<Beam>().Where(b => b.Name == "WALL" && b.Identifier.ID != wall.Identifier.ID).ToList();
            Assert.Equal(4, pieces.Count);
            Beam lowerLeft = pieces.Single(b => b.StartPoint.X == 0 && b.StartPoint.Z == 0);
            Assert.Equal(3000, lowerLeft.EndPoint.X, 3);
            Assert.Equal(0, lowerLeft.EndPoint.Z, 3);
            // As beams, the pieces run along their bottom edge from x 0 to 3000, and the profile
            // height carries the piece height. For the upper right piece this gives 3000 − 2000.13
            // = 999.87.
            Assert.Equal("1999.87*200", lowerLeft.Profile.ProfileString);
            Assert.Equal("999.87*200", pieces.Single(b => b.StartPoint.X == 3000 && b.StartPoint.Z > 2000).Profile.ProfileString);
            // Creating pieces as beams must leave no plate behind.
            Assert.Empty(WallModel.Plates());
        }

        [Theory]
        [InlineData("0")]
        [InlineData("1")]
        public void NoPieceCoversTheWallsOpening(string createAs)
        {
            WallModel.Open();
            Beam wall = WallModel.WallWithCastUnit();
            WallModel.Window(wall);

            WallModel.Split(WallModel.Plugin("wall_create_as", createAs), wall);

            List<Part> pieces = WallModel.All<Part>().Where(p => p.Name == "WALL" && p.Identifier.ID != wall.Identifier.ID).ToList();
            Assert.Equal(4, pieces.Count);
            // The point (1500, 1300) lies in the window, so no piece, plate or beam, may contain
            // it. The point (500, 500) lies in solid wall and must be covered exactly once, so
            // pieces do not overlap there.
            Assert.DoesNotContain(pieces, p => WallModel.Covers(p, 1500, 1300));
            Assert.Single(pieces, p => WallModel.Covers(p, 500, 500));
        }

        [Fact]
        public void SplittingPartsAreFoundByClassAndNameInTheWholeModel()
        {
            WallModel.Open();
            Beam wall = WallModel.Wall();
            WallModel.Beam(3000, 0, 0, 3000, 0, 3000, "300*300", WallModel.SplitClass, "COLUMN");
            // Both crossing parts are separate beams of the split class outside the wall's
            // assembly: a COLUMN at x 3000 and a POST at x 1500.
            WallModel.Beam(1500, 0, 0, 1500, 0, 3000, "300*300", WallModel.SplitClass, "POST");

            WallModel.Split(WallModel.Plugin(), wall);
            // With default attributes, neither part cuts and the wall stays one plate.
            Assert.Single(WallModel.Plates());

            // The plates of the first run are deleted so that the second assertion sees only the
            // pieces of the second run.
            WallModel.Plates().ForEach(p => p.Delete());
            WallModel.Split(WallModel.Plugin("splitCastUnit", "1", "split_names", "COLUMN"), wall);
            // With splitCastUnit set and split_names limited to COLUMN, only the column at x 3000
            // cuts. The post at x 1500 is ignored.
            Assert.Equal(new[] { "0..3000 x 0..3000", "3000..6000 x 0..3000" }, WallModel.PlateExtents());
        }

        [Fact]
        public void CrossingBeamsAreCopiedWithTheirEmbedsAndConnected()
        {
            WallModel.Open();
            Beam wall = WallModel.WallWithCastUnit();
            Beam embed = WallModel.Beam(4000, 0, 1950, 4100, 0, 1950, "50*50", "9", "EMBED");
            Beam bond = WallModel.All<Beam>().Single(b => b.Name == "BOND BEAM");
            // The bond beam gets a depth offset of 25, which the copy must keep.
            bond.Position.DepthOffset = 25;
            bond.Modify();

            WallModel.Split(WallModel.Plugin("beam_classes", WallModel.SplitClass, "embed_classes", "9",
                "embed_connection", "1", "wall_connection", "3", "poly_connection", "2"), wall);

            // The copy is told apart from the original bond beam by its non-empty part prefix.
            Beam copy = WallModel.All<Beam>().Single(b => b.Name == "BOND BEAM" && b.PartNumber.Prefix.Length > 0);
            Assert.Equal(25, copy.Position.DepthOffset);
            List<Beam> embeds = WallModel.All<Beam>().Where(b => b.Name == "EMBED" && b.Identifier.ID != embed.Identifier.ID).ToList();
            // The two new embeds are the ones the split copies. The original embed is excluded by
            // ID.
            Assert.Equal(2, embeds.Count);
            List<Weld> welds = WallModel.All<Weld>();
            // embed_connection 1 is expected to weld each embed copy to the beam copy, with the
            // beam as main object.
            Assert.Contains(welds, w => w.MainObject.Identifier.ID == copy.Identifier.ID && embeds.Any(e => e.Identifier.ID == w.SecondaryObject.Identifier.ID));
            // wall_connection 3 is expected to weld the beam copy to the wall, with the wall as
            // main object.
            Assert.Contains(welds, w => w.MainObject.Identifier.ID == wall.Identifier.ID && w.SecondaryObject.Identifier.ID == copy.Identifier.ID);
            // Each piece's assembly must be one of the wall assembly's sub-assemblies, and the two
            // ID lists must match exactly.
            Assert.Equal(WallModel.Plates().Select(p => p.GetAssembly().Identifier.ID).OrderBy(i => i),
                wall.GetAssembly().GetSubAssemblies().Cast<Tekla.Structures.Model.Assembly>().Select(a => a.Identifier.ID).OrderBy(i => i));
            // With beam_classes set, the bond beam opens a joint 200 wide around z 2000
            // (1900..2100) instead of the narrow default gap.
            Assert.Equal(new[] { "0..3000 x 0..1900", "0..3000 x 2100..3000", "3000..6000 x 0..1900", "3000..6000 x 2100..3000" }, WallModel.PlateExtents());

            foreach (string connection in new[] { "2", "1" })
            {
                WallModel.Open();
                wall = WallModel.WallWithCastUnit();

                WallModel.Split(WallModel.Plugin("beam_classes", WallModel.SplitClass, "wall_connection", connection, "poly_connection", connection), wall);

                copy = WallModel.All<Beam>().Single(b => b.Name == "BOND BEAM" && b.PartNumber.Prefix.Length > 0);
                // The five parts the wall must be joined to are the four pieces plus the beam
                // copy.
                List<int> joined = WallModel.Plates().Select(p => p.Identifier.ID).Concat(new[] { copy.Identifier.ID }).OrderBy(i => i).ToList();
                Assert.Equal(5, joined.Count);
                if (connection == "2")
                    Assert.Equal(joined, WallModel.All<Weld>().Where(w => w.MainObject.Identifier.ID == wall.Identifier.ID).Select(w => w.SecondaryObject.Identifier.ID).OrderBy(i => i));
                else
                    Assert.Subset(new HashSet<int>(wall.GetAssembly().GetSecondaries().Cast<Part>().Select(p => p.Identifier.ID)), new HashSet<int>(joined));
            }

            // a poly-beam embed, copied into the beam and into its piece, both moved by the offset
            WallModel.Open();
            wall = WallModel.WallWithCastUnit();
            WallModel.PolyBeam("50*50", "9", "EMBED", new Point(4000, 0, 1950), new Point(4100, 0, 1950));
            WallModel.Split(WallModel.Plugin("beam_classes", WallModel.SplitClass, "embed_classes", "9", "offset_x", "500"), wall);
            // The original poly-beam embed stays at 4000..4100. Both copies are moved by offset_x
            // 500 to 4500..4600. The 50 profile centred on z 1950 gives 1925..1975.
            Assert.Equal(new[] { "4000..4100 x 1925..1975", "4500..4600 x 1925..1975", "4500..4600 x 1925..1975" }, WallModel.All<PolyBeam>().Select(WallModel.Extent).OrderBy(e => e));
        }

        [Fact]
        public void EmbedsJoinTheirPieceAsSubAssemblyOrNotAtAll()
        {
            foreach (string connection in new[] { "0", "2" })
            {
                WallModel.Open();
                Beam wall = WallModel.WallWithCastUnit();
                WallModel.Beam(4000, 0, 1000, 4100, 0, 1000, "50*50", "9", "EMBED");

                WallModel.Split(WallModel.Plugin("embed_classes", "9", "embed_connection", connection), wall);

                // The piece whose plate contains the embed's midpoint (4050, 1000) is the one the
                // embed belongs to.
                Tekla.Structures.Model.Assembly piece = WallModel.Plates().Single(p => WallModel.Covers(p, 4050, 1000)).GetAssembly();
                // embed_connection "0" adds the embed as one sub-assembly of that piece. "2"
                // leaves it out. Neither setting creates a weld.
                Assert.Equal(connection == "0" ? 1 : 0, piece.GetSubAssemblies().Count);
                Assert.Empty(WallModel.All<Weld>());
            }
        }
    
        [Fact]
        public void PiecesBeamsAndEmbedsGetTheirPropertiesAndAttributes()
        {
            WallModel.Open();
            Beam wall = WallModel.WallWithCastUnit();
            // ORIGIN is set on the wall so that udaCopyName1 can carry it over to the pieces.
            wall.SetUserProperty("ORIGIN", 42);
            WallModel.Beam(4000, 0, 1950, 4100, 0, 1950, "50*50", "9", "EMBED");

            WallModel.Split(WallModel.Plugin("beam_classes", WallModel.SplitClass, "embed_classes", "9",
                "wall_class", "12", "wall_name", "PIECE", "wall_ppr_type", "0", "wall_part_prefix", "P", "wall_start_nr_p", "5",
                "wall_apr_type", "2", "wall_start_nr_a", "7",
                "poly_class", "13", "poly_name", "COPY", "poly_ppr_type", "1", "poly_apr_type", "0", "poly_ass_prefix", "B",
                "embed_name", "ANCHOR", "embed_ppr_type", "2",
                "udaName1", "FIRE", "udaType1", "0", "udaValue1", "EI60", "udaConnected1", "0",
                "udaName2", "LOAD", "udaType2", "2", "udaValue2", "1.5", "udaConnected2", "1",
                "udaCopyName1", "ORIGIN", "udaCopyType1", "1",
                "udaPartPos", "PPOS", "udaAssPos", "APOS", "part_guid", "PGUID", "ass_guid", "AGUID"), wall);

            ContourPlate piece = WallModel.Plates().First();
            // The piece takes class, name and part prefix P from the wall attributes. Its assembly
            // prefix WA1_ does not come from any attribute passed here.
            Assert.Equal(new[] { "12", "PIECE", "P", "WA1_" }, new[] { piece.Class, piece.Name, piece.PartNumber.Prefix, piece.AssemblyNumber.Prefix });
            Assert.Equal(new[] { 5, 7 }, new[] { piece.PartNumber.StartNumber, piece.AssemblyNumber.StartNumber });
            Beam copy = WallModel.All<Beam>().Single(b => b.Name == "COPY");
            // The beam copy gets class 13 and assembly prefix B from the poly attributes, but part
            // prefix W1_ instead of a given one.
            Assert.Equal(new[] { "13", "W1_", "B" }, new[] { copy.Class, copy.PartNumber.Prefix, copy.AssemblyNumber.Prefix });
            Beam anchor = WallModel.All<Beam>().First(b => b.Name == "ANCHOR");
            // The embed copy keeps its own class 9 and gets part prefix WA1_.
            Assert.Equal(new[] { "9", "WA1_" }, new[] { anchor.Class, anchor.PartNumber.Prefix });

            string text = null, position = null, guid = null, assemblyGuid = null, assemblyPosition = null;
            int origin = 0;
            double load = 0;
            // FIRE is read back as a string and ORIGIN as an int. ORIGIN carries the wall's 42 and
            // shows that udaCopyType1 "1" copies an integer.
            Assert.True(piece.GetUserProperty("FIRE", ref text) && piece.GetUserProperty("ORIGIN", ref origin));
            Assert.Equal("EI60", text);
            Assert.Equal(42, origin);
            // udaConnected decides where an attribute goes: FIRE (0) must be on the piece only,
            // and LOAD (1, read as a double) on the beam copy only.
            Assert.False(piece.GetUserProperty("LOAD", ref load));
            Assert.True(copy.GetUserProperty("LOAD", ref load) && !copy.GetUserProperty("FIRE", ref text));
            Assert.Equal(1.5, load);
            piece.GetUserProperty("PPOS", ref position);
            piece.GetUserProperty("APOS", ref assemblyPosition);
            piece.GetUserProperty("PGUID", ref guid);
            piece.GetUserProperty("AGUID", ref assemblyGuid);
            // The piece records part and assembly positions under PPOS and APOS. Under PGUID and
            // AGUID it records the GUIDs of the original wall and of the wall's assembly.
            Assert.Equal(new[] { "W1?", "WA1?", wall.Identifier.GUID.ToString(), wall.GetAssembly().Identifier.GUID.ToString() },
                new[] { position, assemblyPosition, guid, assemblyGuid });
        }

        [Fact]
        public void RunWithoutALicenceCreatesNothing()
        {
            WallModel.Open();
            Beam wall = WallModel.WallWithCastUnit();
            CSBrickWallSplittingPlugin plugin = WallModel.Plugin();
            // The wall is selected so that DefineInput has input to return.
            PluginHost.SelectInUI(wall);
            // The number of model objects before the run is the baseline, and the run must not
            // change it.
            int objects = WallModel.All<ModelObject>().Count;

            // Run reports success even though it creates nothing, so the test cannot rely on its
            // result alone.
            Assert.True(plugin.Run(plugin.DefineInput()));

            Assert.Equal(objects, WallModel.All<ModelObject>().Count);
            Assert.Empty(WallModel.Plates());
        }

        [Fact]
        public void DefineInputPicksTheSelectedWallAndNothingWithoutASelection()
        {
            WallModel.Open();
            Beam wall = WallModel.Wall();
            PluginHost.SelectInUI(wall);

            List<PluginBase.InputDefinition> input = WallModel.Plugin().DefineInput();

            // The single input definition must point at the selected wall's identifier.
            Assert.Equal(wall.Identifier, Assert.Single(input).GetInput());
            // SelectInUI with no argument leaves nothing selected.
            PluginHost.SelectInUI();
            CSBrickWallSplittingPlugin plugin = WallModel.Plugin();
            Assert.Empty(plugin.DefineInput());
            // Without a selection, DefineInput is empty and the plugin's context is not valid.
            Assert.False(WallModel.Context(plugin).IsValid);
        }

        [Theory]
        [InlineData("hor_splitting", "0", 3000, 3000, 4)]
        [InlineData("hor_splitting", "1", 3000, 3000, 4)]
        [InlineData("hor_splitting", "2", 3000, 3000, 3)]
        [InlineData("hor_overlap", "10", 3000, 3000, 3)]
        [InlineData("vert_splitting", "0", 2000, 6000, 4)]
        [InlineData("vert_splitting", "1", 2000, 6000, 4)]
        [InlineData("vert_splitting", "2", 2000, 6000, 3)]
        [InlineData("vert_overlap", "10", 2000, 6000, 3)]
        public void SensitivityDecidesWhichPiecesAShortCrossingPartCuts(string name, string value, double columnTop, double beamEnd, int pieces)
        {
            WallModel.Open();
            Beam wall = WallModel.WallWithCastUnit(columnTop, beamEnd);
            // The overlap cases also switch the matching splitting attribute to "1". Every other
            // case passes "1" under a name that is not one of the plugin attributes used in these
            // tests.
            string involved = name == "hor_overlap" ? "hor_splitting" : name == "vert_overlap" ? "vert_splitting" : "unused";

            // columnTop 2000 shortens the column and beamEnd 3000 shortens the beam, so only some
            // pieces are crossed. Settings "0" and "1" still cut all four pieces, while "2" or an
            // overlap of 10 leaves three.
            WallModel.Split(WallModel.Plugin(name, value, involved, "1"), wall);

            Assert.Equal(pieces, WallModel.Plates().Count);
        }

        [Theory]
        [InlineData("hor_play_type", "1", "0..3000 x 0..1990", "0..3000 x 2010..3000")]
        [InlineData("hor_play_type", "2", "0..3000 x 0..1900", "0..3000 x 2100..3000")]
        [InlineData("vert_play_type", "1", "0..2975 x 0..1999.87", "0..2975 x 2000.13..3000")]
        [InlineData("vert_play_type", "2", "0..2850 x 0..1999.87", "0..2850 x 2000.13..3000")]
        public void PlaysOpenTheJointsByTheValueOrTheProfile(string name, string type, string lower, string upper)
        {
            WallModel.Open();
            Beam wall = WallModel.WallWithCastUnit();

            // Both play values are always passed, so only the chosen play type decides which joint
            // opens.
            WallModel.Split(WallModel.Plugin(name, type, "hor_play_val", "20", "vert_play_val", "50"), wall);

            // Only the two left pieces are compared. A horizontal value play of 20 gives
            // 1990..2010. A horizontal profile play opens 200 (1900..2100). A vertical value play
            // of 50 ends the left pieces at 2975. A vertical profile play ends them at 2850, which
            // is 150 short of x 3000.
            Assert.Equal(new[] { lower, upper }, WallModel.PlateExtents().Take(2));
        }

        [Theory]
        [InlineData("0", "1", "0..6000 x 0..2099.87")]
        [InlineData("1", "1", "0..6000 x 0..1999.87")]
        [InlineData("1", "3", "0..6000 x 0..2000")]
        public void CutsRunAlongTheCentreLineOrTheReferencePoints(string distance, string play, string lower)
        {
            WallModel.Open();
            Beam wall = WallModel.Wall();
            Beam bond = WallModel.Beam(0, 0, 2000, 6000, 0, 2000, "200*200", WallModel.SplitClass, "BOND BEAM");
            // The bond beam is placed by its LEFT plane, so its profile no longer sits centred on
            // its reference line at z 2000.
            bond.Position.Plane = Position.PlaneEnum.LEFT;
            bond.Modify();
            wall.GetAssembly().Add(bond);

            // The inline value "3" stands for hor_play_type "2". Any other play value leaves the
            // type at "0".
            WallModel.Split(WallModel.Plugin("hor_play_dist", distance, "hor_play_type", play == "3" ? "2" : "0"), wall);

            // hor_play_dist "0" cuts along the centre line: the lower piece ends at 2099.87, which
            // is 100 higher than with reference points (1999.87). With a profile play, the lower
            // piece ends exactly at 2000.
            Assert.Equal(lower, WallModel.PlateExtents()[0]);
        }

        [Fact]
        public void WithoutSplittingPartsOrOnAPartThatIsNoWallNothingIsCut()
        {
            WallModel.Open();
            Beam wall = WallModel.WallWithCastUnit();

            // An empty split_classes leaves no part to cut with. The wall stays one plate, yet the
            // bond beam is still copied, so two BOND BEAM parts exist.
            WallModel.Split(WallModel.Plugin("split_classes", "", "beam_classes", WallModel.SplitClass), wall);
            Assert.Equal(new[] { "0..6000 x 0..3000" }, WallModel.PlateExtents());
            Assert.Equal(2, WallModel.All<Beam>().Count(b => b.Name == "BOND BEAM"));

            WallModel.Plates().ForEach(p => p.Delete());
            // The non-public SplittingWallClick is called by reflection and given the wall's
            // assembly instead of a part. The test expects it to create no plate.
            typeof(CSBrickWallSplittingPlugin).GetMethod("SplittingWallClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(WallModel.Plugin(), new object[] { wall.GetAssembly() });
            Assert.Empty(WallModel.Plates());
        }
    }
}
