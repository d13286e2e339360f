/*
 * Checks the DVD library reader against files written under a fresh temp folder. Each test saves
 * settings through ConfigurationManager, builds a DvdLibrary, and lays out a DVD folder whose
 * mvee.dvdid.xml names disc ID 42, with a 42.xml metadata file in the info cache folder. The cases
 * cover default settings, a full read, null results when a step fails, tracing of a bad duration,
 * and the non-movie members.
 */
using System;
using System.IO;
using System.Linq;
using MetaVideoEditorEvolved.Helper;
using Xunit;

namespace ReaderDvdLibrary.Tests
{
    public class DvdLibraryTests
    {
        /// <summary>
        /// Genre and leadPerformer hold semicolon-separated lists, which the read test expects
        /// split into A and B and into two actors.
        /// </summary>
        private const string Section = "<MDR-DVD><dvdTitle>Some Movie</dvdTitle><genre>A;B</genre><leadPerformer>Ann;Bo</leadPerformer><director>Cy</director><duration>104</duration><title><synopsis>Plot</synopsis></title></MDR-DVD>";

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own GUID-named folder,
        /// used both as the info cache and as the parent of DvdFolder.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        private string DvdFolder
        {
            get { return Path.Combine(folder, "Movie"); }
        }

        /// <summary>
        /// Saves the settings before constructing, so the DvdLibrary built next runs with this
        /// cache folder and trace level.
        /// </summary>
        private DvdLibrary Reader(string infoCacheFolder, string traceLevel = "Error")
        {
            ConfigurationManager.Serialize(new ConfigurationAddIn { InfoCacheFolder = infoCacheFolder, TraceLevel = traceLevel });
            return new DvdLibrary();
        }

        private void WriteDvd(string section)
        {
            Directory.CreateDirectory(DvdFolder);
            // The disc ID 42 ties the DVD folder to the metadata file named 42.xml in the cache
            // folder.
            File.WriteAllText(Path.Combine(DvdFolder, "mvee.dvdid.xml"), "<Disc><Name>Some Movie</Name><ID>42</ID></Disc>");
            File.WriteAllText(Path.Combine(folder, "42.xml"), "<METADATA>" + section + "</METADATA>");
        }

        [Fact]
        public void LoadingWritesDefaultsAndRejectsAnUnknownLevel()
        {
            File.Delete(Path.Combine(ApplicationPath.AddInConfiguration, "ReaderDvdLibrary.config"));
            new DvdLibrary();
            var saved = ConfigurationManager.Deserialize();
            Assert.Equal(string.Empty, saved.InfoCacheFolder);
            Assert.Equal("Error", saved.TraceLevel);

            Assert.Throws<ArgumentException>(() => Reader(folder, "Verbose"));
        }

        [Fact]
        public void ReadsTheMovieOfADvdFolder()
        {
            WriteDvd(Section);
            foreach (var name in new[] { "folder.jpg", "backdrop2.jpg", "backdrop1.jpg" })
            {
                File.WriteAllText(Path.Combine(DvdFolder, name), string.Empty);
            }

            var movie = Reader(folder).ReadMovie(DvdFolder);

            Assert.Equal("Some Movie", movie.Title);
            Assert.Equal(new[] { "A", "B" }, movie.Genres);
            Assert.Equal(104, movie.Duration);
            Assert.Equal("Plot", movie.Overview);
            Assert.Equal(new[] { "Actor Ann", "Actor Bo", "Director Cy" }, movie.CastMembers.Select(c => c.Activity + " " + c.FullName));
            // The backdrops are written in the order 2 then 1, so this checks that they come back
            // sorted by file name.
            Assert.Equal(new[] { "backdrop1.jpg", "backdrop2.jpg" }, movie.Backdrops.Select(b => Path.GetFileName(b.LocalPath)));
            Assert.Equal(Path.Combine(DvdFolder, "folder.jpg"), Assert.Single(movie.Posters).LocalPath);
            Assert.Empty(movie.Countries);
            Assert.Empty(movie.Trailers);
        }

        [Fact]
        public void GivesNullWhenAStepIsMissing()
        {
            WriteDvd(Section);
            // An empty cache folder, and then a folder with no mvee.dvdid.xml, are each expected
            // to give null.
            Assert.Null(Reader(string.Empty).ReadMovie(DvdFolder));
            Assert.Null(Reader(folder).ReadMovie(folder));

            var reader = Reader(folder);
            // Deleting 42.xml after construction checks that a missing metadata file gives null
            // rather than an exception.
            File.Delete(Path.Combine(folder, "42.xml"));
            Assert.Null(reader.ReadMovie(DvdFolder));

            // An empty section leaves METADATA without an MDR-DVD element, which is also expected
            // to give null.
            WriteDvd(string.Empty);
            Assert.Null(reader.ReadMovie(DvdFolder));
        }

        [Fact]
        public void TracesAndRethrowsANonNumericDuration()
        {
            // The trace level is Error by default in Reader, and error lines pass that level, so
            // the failure still reaches DvdLibraryReader.log.
            WriteDvd(Section.Replace("104", "long"));
            var log = Path.Combine(ApplicationPath.AddInConfiguration, "DvdLibraryReader.log");
            File.Delete(log);

            Assert.Throws<FormatException>(() => Reader(folder).ReadMovie(DvdFolder));
            Assert.Contains("Error Exception in the reader dvd library", File.ReadAllText(log));
        }

        [Fact]
        public void ReadsOnlyMovies()
        {
            var reader = Reader(folder);
            Assert.Null(reader.ReadEpisode(folder));
            Assert.Null(reader.ReadSeason(folder));
            Assert.Null(reader.ReadSerie(folder));
            Assert.True(reader.HasOption());
        }
    }
}
