// Stand-in for the Crystal Reports Automation Server (CRAXDRT), a Windows COM library that no
// registry serves and that cannot run here. It has only the members that formMain calls, and
// keeps a report template as plain text, one line for each section:
//   area name height suppress underlay objects
// for example "RH ReportHeader 567 False False 2" (height in twips, objects = report objects).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CRAXDRT
{
    public enum CROpenReportMethod { crOpenReportByTempCopy }

    public enum CRReportFileFormat { cr80FileFormat }

    public interface Application
    {
        Report OpenReport(string FilePath, CROpenReportMethod OpenMethod);
    }

    public class ApplicationClass : Application
    {
        // The file is only read, so the chosen template is never written.
        public Report OpenReport(string FilePath, CROpenReportMethod OpenMethod)
        {
            List<Section> sections = new List<Section>();
            string[] lines = File.ReadAllLines(FilePath);
            for (int i = 0; i < lines.Length; i++)
            {
                string[] fields = lines[i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 0) continue;

                Section section = new Section();
                int height, count;
                bool suppress, underlay;
                if (fields.Length != 6 || !int.TryParse(fields[2], out height) || !bool.TryParse(fields[3], out suppress)
                    || !bool.TryParse(fields[4], out underlay) || !int.TryParse(fields[5], out count))
                {
                    throw new FormatException("Invalid section in line " + (i + 1) + " of " + FilePath + ".");
                }
                section.AreaName = fields[0];
                section.Name = fields[1];
                section.Height = height;
                section.Suppress = suppress;
                section.UnderlaySection = underlay;
                section.ReportObjects = new ReportObjects { Count = count };
                sections.Add(section);
            }
            return new Report { Areas = new Areas(sections) };
        }
    }

    public class Report
    {
        public Areas Areas { get; internal set; }

        // Writes every section, with any changed height, in the format that OpenReport reads.
        public void SaveAs(string FilePath, CRReportFileFormat FileFormat)
        {
            File.WriteAllLines(FilePath, Areas.All.Select(s => string.Join(" ", s.AreaName, s.Name, s.Height,
                s.Suppress, s.UnderlaySection, s.ReportObjects.Count)));
        }
    }

    public class Areas
    {
        internal readonly List<Section> All;

        internal Areas(List<Section> all)
        {
            All = all;
        }

        public Area this[string Index]
        {
            get
            {
                List<Section> sections = All.Where(s => s.AreaName == Index).ToList();
                if (sections.Count == 0) throw new ArgumentException("The report has no area '" + Index + "'.");
                return new Area { Sections = new Sections(sections) };
            }
        }
    }

    public class Area
    {
        public Sections Sections { get; internal set; }
    }

    public class Sections : IEnumerable
    {
        private readonly List<Section> _sections;

        internal Sections(List<Section> sections)
        {
            _sections = sections;
        }

        public IEnumerator GetEnumerator()
        {
            return _sections.GetEnumerator();
        }
    }

    public class Section
    {
        internal string AreaName;

        public string Name { get; internal set; }

        // Twips
        public int Height { get; set; }

        public bool Suppress { get; internal set; }

        public bool UnderlaySection { get; internal set; }

        public ReportObjects ReportObjects { get; internal set; }
    }

    public class ReportObjects
    {
        public int Count { get; internal set; }
    }
}
