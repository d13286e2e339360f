/*
 * Turns a DVD folder into a Movie by chaining two XML files: an id file in the folder gives the
 * disc ID, and that ID names a metadata file in the configured cache folder. The constructor loads
 * or creates the settings and sets up tracing before any read, and ReadMovie then needs a
 * non-empty cache folder. The same settings object goes to the options window, so edits saved
 * there reach later reads. Episodes, seasons and series are not read.
 */
using System;
using System.AddIn;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MetaVideoEditorEvolved.AddIn.AddInViews;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.Helper;

namespace ReaderDvdLibrary
{
    [AddIn("Dvd Library Reader", Description = "Dvd Library Reader", Publisher = "Example Author", Version = "1.0.0.0")]
    public class DvdLibrary : ReaderView
    {
        /// <summary>
        /// Shared with the options window, and its cache folder is read again on every ReadMovie
        /// call.
        /// </summary>
        private ConfigurationAddIn configurationAddIn;
        
        public DvdLibrary()
        {
            configurationAddIn = ConfigurationManager.Deserialize();
            if (configurationAddIn == null) {
                configurationAddIn = new ConfigurationAddIn
                                         {
                                             InfoCacheFolder = string.Empty,
                                             TraceLevel = TracerLevel.Error.ToString()
                                         };
                // Writes defaults so the file exists next time; with an empty cache folder,
                // ReadMovie returns null until a folder is set.
                ConfigurationManager.Serialize(configurationAddIn);
            }

            // An empty level falls back to Error; any other value must exactly name a TracerLevel
            // member, or Enum.Parse throws and construction fails.
            Tracer.TracerInstance.Level = string.IsNullOrEmpty(configurationAddIn.TraceLevel) ? TracerLevel.Error : (TracerLevel)Enum.Parse(typeof(TracerLevel), configurationAddIn.TraceLevel);
            Tracer.TracerInstance.FileName = "DvdLibraryReader";
        }

        public override Movie ReadMovie(string mediaLocation)
        {
            try
            {
                Tracer.TracerInstance.TraceInformation("Read Movie in location " + mediaLocation);

                // A missing step below (no cache folder, no id file, no cached metadata, no
                // MDR-DVD section) ends in the null return at the bottom, not an error.
                if (!string.IsNullOrEmpty(configurationAddIn.InfoCacheFolder))
                {
                    Disc disc = null;
                    var xmlPath = Path.Combine(mediaLocation, "mvee.dvdid.xml");
                    if (File.Exists(xmlPath)) {
                        using (StreamReader streamReader = new StreamReader(xmlPath))
                        {
                            var xmlSerializer = new XmlSerializer(typeof (Disc));
                            disc = xmlSerializer.Deserialize(streamReader) as Disc;
                        }
                    }

                    if(disc != null)
                    {
                        // The disc ID names the cache file: ID 1234 with cache folder C:\Cache
                        // gives C:\Cache\1234.xml.
                        xmlPath = Path.Combine(configurationAddIn.InfoCacheFolder, disc.ID + ".xml");
                        if(File.Exists(xmlPath))
                        {
                            METADATA metaData = null;
                            using (StreamReader streamReader = new StreamReader(xmlPath))
                            {
                                var xmlSerializer = new XmlSerializer(typeof(METADATA));
                                metaData = xmlSerializer.Deserialize(streamReader) as METADATA;
                            }

                            if(metaData != null)
                            {
                                // Countries and Trailers start empty and are not filled here;
                                // CastMembers must exist now because actors and directors are
                                // appended below.
                                Movie movie = new Movie
                                                     {
                                                         Countries = new List<string>(),
                                                         Trailers = new List<Trailer>(),
                                                         CastMembers = new List<CastMember>()
                                                     };

                                if (metaData.MDRDVD != null)
                                {
                                    movie.Title = metaData.MDRDVD.dvdTitle;
                                    // Multi-valued fields are separated by semicolons:
                                    // "Drama;Comedy" gives two genres, and spaces around names are
                                    // not trimmed.
                                    movie.Studios = string.IsNullOrEmpty(metaData.MDRDVD.studio) ? new List<string>() : metaData.MDRDVD.studio.Split(';').ToList();
                                    movie.Genres = string.IsNullOrEmpty(metaData.MDRDVD.genre) ? new List<string>() : metaData.MDRDVD.genre.Split(';').ToList();
                                    movie.MPAARating = metaData.MDRDVD.MPAARating;
                                    // A missing duration becomes 0; a non-numeric value makes
                                    // int.Parse throw, which the catch below traces and rethrows.
                                    movie.Duration = string.IsNullOrEmpty(metaData.MDRDVD.duration) ? 0 : int.Parse(metaData.MDRDVD.duration);

                                    if (metaData.MDRDVD.title != null)
                                    {
                                        movie.Overview = metaData.MDRDVD.title.synopsis;
                                    }

                                    // Actors are added before directors, so CastMembers keeps that
                                    // order.
                                    if(!string.IsNullOrEmpty(metaData.MDRDVD.leadPerformer))
                                    {
                                        foreach(var actor in metaData.MDRDVD.leadPerformer.Split(';'))
                                        {
                                            movie.CastMembers.Add(new CastMember { FullName = actor, Activity = "Actor" });
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(metaData.MDRDVD.director))
                                    {
                                        foreach (var director in metaData.MDRDVD.director.Split(';'))
                                        {
                                            movie.CastMembers.Add(new CastMember { FullName = director, Activity = "Director" });
                                        }
                                    }

                                    // Files whose names start with backdrop in the DVD folder
                                    // itself, sorted by full path as strings, so backdrop10 comes
                                    // before backdrop2.
                                    movie.Backdrops = new DirectoryInfo(mediaLocation).GetFiles("backdrop*").OrderBy(b => b.FullName).Select(b => new Uri(b.FullName)).ToList();
                                    // The poster is folder.jpg when present, otherwise an empty
                                    // list rather than null.
                                    movie.Posters = File.Exists(Path.Combine(mediaLocation, "folder.jpg")) ? new List<Uri> { new Uri(Path.Combine(mediaLocation, "folder.jpg")) } : new List<Uri>();
                                    return movie;
                                }
                            }
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                Tracer.TracerInstance.TraceError("Exception in the reader dvd library", ex);
                // A bare throw keeps the original stack trace for the host after it is traced.
                throw;
            }
        }

        /// <summary>
        /// Only movies are read, so episode, season and series requests yield null.
        /// </summary>
        public override Episode ReadEpisode(string mediaLocation)
        {
            return null;
        }

        public override Season ReadSeason(string mediaLocation)
        {
            return null;
        }

        public override Serie ReadSerie(string mediaLocation)
        {
            return null;
        }

        public override bool HasOption()
        {
            return true;
        }

        public override void ShowOption()
        {
            // Passes the live settings object, so a save in the window changes this reader's cache
            // folder at once; this class applies the trace level only in its constructor.
            new Option(configurationAddIn).ShowDialog();
        }
    }
}
