/*
 * Stand-in for the host program (the movie-metadata editor that loads add-ins): the view that a
 * reader add-in derives from, with only the members that the add-in overrides.
 */
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.AddInViews
{
    public abstract class ReaderView
    {
        public abstract Movie ReadMovie(string mediaLocation);

        public abstract Episode ReadEpisode(string mediaLocation);

        public abstract Season ReadSeason(string mediaLocation);

        public abstract Serie ReadSerie(string mediaLocation);

        public abstract bool HasOption();

        public abstract void ShowOption();
    }
}
