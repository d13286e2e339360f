/*
 * Stand-in for the host program (the movie-metadata editor that loads add-ins): the entities that
 * a reader hands back, with only the members that the add-in sets.
 */
using System;
using System.Collections.Generic;

namespace MetaVideoEditorEvolved.AddIn.Entity
{
    public class Movie
    {
        public string Title { get; set; }
        public List<string> Countries { get; set; }
        public List<Trailer> Trailers { get; set; }
        public List<CastMember> CastMembers { get; set; }
        public List<string> Studios { get; set; }
        public List<string> Genres { get; set; }
        public string MPAARating { get; set; }
        public int Duration { get; set; }
        public string Overview { get; set; }
        public List<Uri> Backdrops { get; set; }
        public List<Uri> Posters { get; set; }
    }

    public class CastMember
    {
        public string FullName { get; set; }
        public string Activity { get; set; }
    }

    public class Trailer
    {
    }

    public class Episode
    {
    }

    public class Season
    {
    }

    public class Serie
    {
    }
}
