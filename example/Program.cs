/*
 * Does the host program's part: loads the reader add-in and prints the movie that it reads from
 * each DVD folder given on the command line.
 */
using System;
using System.IO;
using MetaVideoEditorEvolved.Helper;
using ReaderDvdLibrary;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Constructing the reader loads its settings file, or writes one with defaults when it
            // is missing, as the tests check.
            var reader = new DvdLibrary();
            // Reading AddInConfiguration creates the folder when it is missing, so the printed
            // path always has an existing parent.
            Console.WriteLine("Settings: " + Path.Combine(ApplicationPath.AddInConfiguration, "ReaderDvdLibrary.config"));

            foreach (var dvdFolder in args)
            {
                // Each argument is one DVD folder. A null result means a lookup step failed, and
                // the loop skips to the next folder instead of stopping.
                var movie = reader.ReadMovie(dvdFolder);
                if (movie == null)
                {
                    Console.WriteLine("Nothing found for " + dvdFolder);
                    continue;
                }

                Console.WriteLine("Title: " + movie.Title);
                Console.WriteLine("Studios: " + string.Join(", ", movie.Studios));
                Console.WriteLine("Genres: " + string.Join(", ", movie.Genres));
                Console.WriteLine("Rating: " + movie.MPAARating);
                Console.WriteLine("Duration: " + movie.Duration);
                Console.WriteLine("Overview: " + movie.Overview);
                foreach (var castMember in movie.CastMembers)
                {
                    Console.WriteLine(castMember.Activity + ": " + castMember.FullName);
                }

                // Posters and backdrops are Uri lists, so string.Join prints each one through
                // ToString, giving a file URI for a local image.
                Console.WriteLine("Poster: " + string.Join(", ", movie.Posters));
                Console.WriteLine("Backdrops: " + string.Join(", ", movie.Backdrops));
            }
        }
    }
}
