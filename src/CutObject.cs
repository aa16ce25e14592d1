/*
 * Pairs a cutting part with the list of parts it cuts; the parameterless constructor leaves the
 * cutter null.
 */
using System.Collections.Generic;
using M = Tekla.Structures.Model;

namespace WelmeVia
{
    public class CutObject
    {
        public M.Part cutter;
        public List<M.Part> cuttedPartsList;

        public CutObject(M.Part _cutter)
        {
            cuttedPartsList = new List<M.Part>();
            cutter = _cutter;
        }

        public CutObject()
        {
            cuttedPartsList = new List<M.Part>();
        }
    }
}
