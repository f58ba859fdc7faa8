// Stand-in for Microsoft.Office.Interop.Word: the document model behind the classes in
// WordClasses.cs, its .docx reading and writing (Open XML SDK), and the RTF that Copy puts on
// and Paste takes from the clipboard (text, paragraphs, bold, italic, underline).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>Character formatting; null means "as the document default".</summary>
    class Fmt
    {
        public string Name;
        public float? Size;
        public bool? Bold, Italic, Under, Border;
        public WdColorIndex? Color, High;
        public Fmt Copy() { return (Fmt)MemberwiseClone(); }
    }

    class Run
    {
        public string T = "";   // '\t' is a tab, '\v' a line break
        public Fmt F;
        public string Field;    // a field code such as "PAGE" (then T is unused)
    }

    class PFmt
    {
        public WdParagraphAlignment? Align;
        public float? Before, After, First, Left, Right;
        public bool? Single, Widow;
        public PFmt Copy() { return (PFmt)MemberwiseClone(); }
    }

    class Para
    {
        public List<Run> Runs = new List<Run>();
        public PFmt P = new PFmt();
        public Fmt Mark = new Fmt();   // the paragraph mark's format: text typed into an empty paragraph takes it
        public List<object> Owner;     // the body, a table cell or a footer
        public Para Twin() { return new Para { P = P.Copy(), Mark = Mark.Copy(), Owner = Owner }; }
        /// <summary>
        /// A field run always reads as "1", so a PAGE field's text is "1" on every page, while Word
        /// gives the field's current result.
        /// </summary>
        public string Text { get { return string.Concat(Runs.Select(r => r.Field != null ? "1" : r.T)); } }
    }

    class CellList : List<object> { public WdCellVerticalAlignment VAlign; }

    class Tbl
    {
        public List<CellList[]> Rows = new List<CellList[]>();
        public bool Inside = true, Outside = true;
        public List<object> Owner;
    }

    /// <summary>A section break in the body; section n+1 starts after the n-th one.</summary>
    class Brk { }

    class Sec
    {
        public List<object> Footer = new List<object>();
        public bool Linked, Restart;
        public int Start = 1;
        public Sec() { Footer.Add(new Para { Owner = Footer }); }
    }

    static class M
    {
        /// <summary>Every paragraph of a block list, those in table cells included, in order.</summary>
        public static IEnumerable<Para> Flat(IEnumerable<object> blocks)
        {
            foreach (var b in blocks)
            {
                if (b is Para) yield return (Para)b;
                var t = b as Tbl;
                if (t != null)
                    foreach (var row in t.Rows)
                        foreach (var c in row)
                            foreach (var p in Flat(c)) yield return p;
            }
        }

        /// <summary>The format text inserted at run index i of p takes (the preceding text's, else the mark's).</summary>
        public static Fmt At(Para p, int i)
        {
            return i > 0 ? p.Runs[i - 1].F : p.Runs.Count > 0 ? p.Runs[0].F : p.Mark;
        }

        public static List<List<Run>> Plain(string text, Fmt f)
        {
            return (text ?? "").Replace("\r\n", "\r").Split('\r', '\n')
                .Select(s => s.Length == 0 ? new List<Run>() : new List<Run> { new Run { T = s, F = f.Copy() } }).ToList();
        }

        /// <summary>Inserts paragraphs of runs at run index i of p (the first joins p, the rest of p follows
        /// the last); returns the point after the inserted content.</summary>
        public static Tuple<Para, int> Ins(Para p, int i, List<List<Run>> parts)
        {
            var tail = p.Runs.Skip(i).ToList();
            p.Runs.RemoveRange(i, p.Runs.Count - i);
            p.Runs.AddRange(parts[0]);
            var cur = p;
            for (int k = 1; k < parts.Count; k++)
            {
                var n = cur.Twin();
                cur.Owner.Insert(cur.Owner.IndexOf(cur) + 1, n);
                n.Runs.AddRange(parts[k]);
                cur = n;
            }
            int end = cur.Runs.Count;
            cur.Runs.AddRange(tail);
            return Tuple.Create(cur, end);
        }
    }

    static class WordFile
    {
        static string Tw(float pt) { return ((int)Math.Round(pt * 20)).ToString(CultureInfo.InvariantCulture); }

        public static void Save(DocumentClass d, string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var w = WordprocessingDocument.Create(ms, WordprocessingDocumentType.Document))
                {
                    var main = w.AddMainDocumentPart();
                    main.AddNewPart<StyleDefinitionsPart>().Styles = new W.Styles(new W.DocDefaults(new W.RunPropertiesDefault(
                        new W.RunPropertiesBaseStyle(RPr(d.Def).Elements().Select(e => e.CloneNode(true))))));
                    main.AddNewPart<DocumentSettingsPart>().Settings = new W.Settings(new W.DefaultTabStop { Val = (short)Math.Round(d.DefaultTabStop * 20) });
                    var body = new W.Body();
                    int s = 0;
                    W.Paragraph last = null;
                    foreach (var b in d.Body)
                    {
                        if (b is Para) body.Append(last = P((Para)b));
                        else if (b is Tbl) { body.Append(T(d, (Tbl)b)); last = null; }
                        else
                        {
                            // A section's properties go in its last paragraph.
                            if (last == null) body.Append(last = new W.Paragraph(new W.ParagraphProperties()));
                            last.ParagraphProperties.Append(SectPr(d, main, s++));
                            last = null;
                        }
                    }
                    body.Append(SectPr(d, main, s));
                    main.Document = new W.Document(body);
                }
                File.WriteAllBytes(path, ms.ToArray());
            }
        }

        static W.SectionProperties SectPr(DocumentClass d, MainDocumentPart main, int i)
        {
            var sec = d.Secs[i];
            var sp = new W.SectionProperties();
            if (i == 0 || !sec.Linked)
            {
                var fp = main.AddNewPart<FooterPart>();
                fp.Footer = new W.Footer(Blocks(d, sec.Footer));
                sp.Append(new W.FooterReference { Type = W.HeaderFooterValues.Default, Id = main.GetIdOfPart(fp) });
            }
            bool a4 = d.PaperSize == WdPaperSize.wdPaperA4, land = d.Orientation == WdOrientation.wdOrientLandscape;
            // Only A4 and Letter are written, so any other paper size is saved with Letter
            // dimensions, while Word saves the size that was chosen.
            uint pw = a4 ? 11906u : 12240u, ph = a4 ? 16838u : 15840u;
            var size = new W.PageSize { Width = land ? ph : pw, Height = land ? pw : ph };
            if (land) size.Orient = W.PageOrientationValues.Landscape;
            sp.Append(size);
            sp.Append(new W.PageMargin
            {
                Top = int.Parse(Tw(d.TopMargin)), Bottom = int.Parse(Tw(d.BottomMargin)),
                Left = uint.Parse(Tw(d.LeftMargin)), Right = uint.Parse(Tw(d.RightMargin)), Header = 720, Footer = 720, Gutter = 0
            });
            if (sec.Restart) sp.Append(new W.PageNumberType { Start = sec.Start });
            return sp;
        }

        static IEnumerable<OpenXmlElement> Blocks(DocumentClass d, List<object> blocks)
        {
            var list = blocks.Select(b => b is Tbl ? (OpenXmlElement)T(d, (Tbl)b) : P((Para)b)).ToList();
            if (!(list.LastOrDefault() is W.Paragraph)) list.Add(new W.Paragraph());
            return list;
        }

        static W.Table T(DocumentClass d, Tbl t)
        {
            int cols = t.Rows[0].Length;
            // The table's width always comes from an A4 page (595 by 842 points) minus the
            // margins, even on Letter paper, and the columns are split equally.
            int width = int.Parse(Tw((d.Orientation == WdOrientation.wdOrientLandscape ? 842 : 595) - d.LeftMargin - d.RightMargin));
            string cw = (width / cols).ToString(CultureInfo.InvariantCulture);
            W.BorderValues o = t.Outside ? W.BorderValues.Single : W.BorderValues.None, n = t.Inside ? W.BorderValues.Single : W.BorderValues.None;
            var wt = new W.Table(new W.TableProperties(
                    new W.TableWidth { Type = W.TableWidthUnitValues.Dxa, Width = width.ToString(CultureInfo.InvariantCulture) },
                    new W.TableBorders(new W.TopBorder { Val = o, Size = 4 }, new W.LeftBorder { Val = o, Size = 4 },
                        new W.BottomBorder { Val = o, Size = 4 }, new W.RightBorder { Val = o, Size = 4 },
                        new W.InsideHorizontalBorder { Val = n, Size = 4 }, new W.InsideVerticalBorder { Val = n, Size = 4 })),
                new W.TableGrid(Enumerable.Range(0, cols).Select(_ => new W.GridColumn { Width = cw })));
            foreach (var row in t.Rows)
                wt.Append(new W.TableRow(row.Select(c =>
                {
                    var va = c.VAlign == WdCellVerticalAlignment.wdCellAlignVerticalCenter ? W.TableVerticalAlignmentValues.Center
                        : c.VAlign == WdCellVerticalAlignment.wdCellAlignVerticalBottom ? W.TableVerticalAlignmentValues.Bottom : W.TableVerticalAlignmentValues.Top;
                    var tc = new W.TableCell(new W.TableCellProperties(new W.TableCellWidth { Type = W.TableWidthUnitValues.Dxa, Width = cw },
                        new W.TableCellVerticalAlignment { Val = va }));
                    tc.Append(Blocks(d, c));
                    return tc;
                })));
            return wt;
        }

        static W.Paragraph P(Para p)
        {
            var pp = new W.ParagraphProperties();
            var f = p.P;
            if (f.Widow == false) pp.Append(new W.WidowControl { Val = false });
            if (f.Before != null || f.After != null || f.Single == true)
            {
                var sp = new W.SpacingBetweenLines();
                if (f.Before != null) sp.Before = Tw(f.Before.Value);
                if (f.After != null) sp.After = Tw(f.After.Value);
                if (f.Single == true) { sp.Line = "240"; sp.LineRule = W.LineSpacingRuleValues.Auto; }
                pp.Append(sp);
            }
            if (f.First != null || f.Left != null || f.Right != null)
            {
                var ind = new W.Indentation();
                if (f.First >= 0) ind.FirstLine = Tw(f.First.Value);
                if (f.First < 0) ind.Hanging = Tw(-f.First.Value);
                if (f.Left != null) ind.Left = Tw(f.Left.Value);
                if (f.Right != null) ind.Right = Tw(f.Right.Value);
                pp.Append(ind);
            }
            if (f.Align != null)
                pp.Append(new W.Justification
                {
                    Val = f.Align == WdParagraphAlignment.wdAlignParagraphCenter ? W.JustificationValues.Center
                        : f.Align == WdParagraphAlignment.wdAlignParagraphRight ? W.JustificationValues.Right
                        : f.Align == WdParagraphAlignment.wdAlignParagraphJustify ? W.JustificationValues.Both : W.JustificationValues.Left
                });
            var mark = RPr(p.Mark);
            if (mark.HasChildren) pp.Append(new W.ParagraphMarkRunProperties(mark.Elements().Select(e => e.CloneNode(true))));
            var wp = new W.Paragraph(pp);
            foreach (var r in p.Runs)
            {
                if (r.Field != null)
                {
                    // The field is saved with "1" as its shown result, while Word stores the
                    // field's actual result.
                    wp.Append(new W.SimpleField(new W.Run(RPr(r.F), new W.Text("1"))) { Instruction = " " + r.Field + " " });
                    continue;
                }
                var wr = new W.Run(RPr(r.F));
                var sb = new StringBuilder();
                foreach (char c in r.T + "\0")
                {
                    if (c < ' ' && c != '\t' && c != '\v' && c != '\0') continue;   // not allowed in XML
                    if (c != '\t' && c != '\v' && c != '\0') { sb.Append(c); continue; }
                    if (sb.Length > 0) wr.Append(new W.Text(sb.ToString()) { Space = SpaceProcessingModeValues.Preserve });
                    sb.Clear();
                    if (c == '\t') wr.Append(new W.TabChar());
                    if (c == '\v') wr.Append(new W.Break());
                }
                wp.Append(wr);
            }
            return wp;
        }

        static W.RunProperties RPr(Fmt f)
        {
            var rp = new W.RunProperties();
            if (f.Name != null) rp.Append(new W.RunFonts { Ascii = f.Name, HighAnsi = f.Name, ComplexScript = f.Name });
            if (f.Bold == true) rp.Append(new W.Bold());
            if (f.Italic == true) rp.Append(new W.Italic());
            if (f.Color != null && f.Color != WdColorIndex.wdAuto)
                rp.Append(new W.Color { Val = f.Color == WdColorIndex.wdBlue ? "0000FF" : f.Color == WdColorIndex.wdRed ? "FF0000" : f.Color == WdColorIndex.wdYellow ? "FFFF00" : "000000" });
            if (f.Size != null) rp.Append(new W.FontSize { Val = ((int)Math.Round(f.Size.Value * 2)).ToString(CultureInfo.InvariantCulture) });
            if (f.High != null && f.High != WdColorIndex.wdAuto)
                rp.Append(new W.Highlight { Val = f.High == WdColorIndex.wdBlue ? W.HighlightColorValues.Blue : f.High == WdColorIndex.wdRed ? W.HighlightColorValues.Red
                    : f.High == WdColorIndex.wdBlack ? W.HighlightColorValues.Black : W.HighlightColorValues.Yellow });
            if (f.Under == true) rp.Append(new W.Underline { Val = W.UnderlineValues.Single });
            if (f.Border == true) rp.Append(new W.Border { Val = W.BorderValues.Single, Size = 4, Space = 0 });
            return rp;
        }

        /// <summary>Reads the body's paragraphs and tables with their text and bold/italic/underline/size.</summary>
        public static void Load(DocumentClass d, string path)
        {
            // Only text and bold, italic, underline and size are read. Font names, colours,
            // paragraph formatting, footers, section breaks and page setup are not, so an opened
            // document has one section and default page setup, while Word keeps all of these.
            using (var w = WordprocessingDocument.Open(path, false))
                ReadBlocks(w.MainDocumentPart.Document.Body, d.Body);
            if (!(d.Body.LastOrDefault() is Para)) d.Body.Add(new Para { Owner = d.Body });
        }

        static void ReadBlocks(OpenXmlElement parent, List<object> owner)
        {
            foreach (var e in parent.Elements())
            {
                if (e is W.Paragraph) owner.Add(ReadP((W.Paragraph)e, owner));
                else if (e is W.Table)
                {
                    var t = new Tbl { Owner = owner };
                    foreach (var r in e.Elements<W.TableRow>())
                    {
                        var cells = r.Elements<W.TableCell>().Select(c =>
                        {
                            var cl = new CellList();
                            ReadBlocks(c, cl);
                            if (!(cl.LastOrDefault() is Para)) cl.Add(new Para { Owner = cl });
                            return cl;
                        }).ToArray();
                        if (cells.Length > 0) t.Rows.Add(cells);
                    }
                    if (t.Rows.Count > 0) owner.Add(t);
                }
                else if (e is W.SdtBlock || e is W.SdtContentBlock || e is W.CustomXmlBlock) ReadBlocks(e, owner);
            }
        }

        static bool? On(W.OnOffType o) { return o == null ? (bool?)null : o.Val == null || o.Val.Value; }

        static Para ReadP(W.Paragraph wp, List<object> owner)
        {
            var p = new Para { Owner = owner };
            foreach (var r in wp.Descendants<W.Run>())
            {
                var f = new Fmt();
                var rp = r.RunProperties;
                if (rp != null)
                {
                    f.Bold = On(rp.Bold);
                    f.Italic = On(rp.Italic);
                    f.Under = rp.Underline != null && (rp.Underline.Val == null || rp.Underline.Val.Value != W.UnderlineValues.None);
                    if (rp.FontSize != null && rp.FontSize.Val != null) f.Size = float.Parse(rp.FontSize.Val, CultureInfo.InvariantCulture) / 2;
                }
                var sb = new StringBuilder();
                foreach (var c in r.Elements())
                {
                    if (c is W.Text) sb.Append(((W.Text)c).Text);
                    else if (c is W.TabChar) sb.Append('\t');
                    else if (c is W.Break || c is W.CarriageReturn) sb.Append('\v');
                    else if (c is W.NoBreakHyphen) sb.Append('-');
                }
                if (sb.Length > 0) p.Runs.Add(new Run { T = sb.ToString(), F = f });
            }
            return p;
        }
    }

    static class WordRtf
    {
        public static string Write(IEnumerable<Para> ps, Fmt def)
        {
            // The RTF put on the clipboard carries only the default font and size and each run's
            // bold, italic, underline and size. Colours, highlight, borders and paragraph
            // formatting are dropped, while Word's clipboard RTF keeps them.
            var sb = new StringBuilder(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0 ").Append(def.Name ?? "Times New Roman").Append(@";}}\uc1\pard\plain\f0");
            if (def.Size != null) sb.Append(@"\fs").Append((int)Math.Round(def.Size.Value * 2));
            sb.Append("\r\n");
            foreach (var p in ps)
            {
                foreach (var r in p.Runs)
                {
                    int open = sb.Append('{').Length;
                    if (r.F.Bold == true) sb.Append(@"\b");
                    if (r.F.Italic == true) sb.Append(@"\i");
                    if (r.F.Under == true) sb.Append(@"\ul");
                    if (r.F.Size != null) sb.Append(@"\fs").Append((int)Math.Round(r.F.Size.Value * 2));
                    if (sb.Length > open) sb.Append(' ');
                    foreach (char c in r.Field != null ? "1" : r.T)
                    {
                        if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                        else if (c == '\t') sb.Append(@"\tab ");
                        else if (c == '\v') sb.Append(@"\line ");
                        else if (c > 127) sb.Append(@"\u").Append((short)c).Append('?');
                        else sb.Append(c);
                    }
                    sb.Append('}');
                }
                sb.Append("\\par\r\n");
            }
            return sb.Append('}').ToString();
        }

        class St { public bool B, I, U, Skip; public int Uc = 1; public St Copy() { return (St)MemberwiseClone(); } }

        /// <summary>Paragraphs of runs whose Fmt holds only Bold, Italic and Under; other formatting is dropped.</summary>
        public static List<List<Run>> Read(string rtf)
        {
            var paras = new List<List<Run>> { new List<Run>() };
            var stack = new Stack<St>();
            var st = new St();
            Encoding enc = Encoding.GetEncoding(1252);
            int skip = 0;
            Action<char> put = ch =>
            {
                if (st.Skip) return;
                if (skip > 0) { skip--; return; }
                var runs = paras[paras.Count - 1];
                var last = runs.LastOrDefault();
                if (last == null || last.F.Bold != st.B || last.F.Italic != st.I || last.F.Under != st.U)
                    runs.Add(last = new Run { F = new Fmt { Bold = st.B, Italic = st.I, Under = st.U } });
                last.T += ch;
            };
            for (int i = 0; i < rtf.Length;)
            {
                char c = rtf[i];
                if (c == '{') { stack.Push(st.Copy()); i++; }
                else if (c == '}') { if (stack.Count > 0) st = stack.Pop(); i++; }
                else if (c == '\r' || c == '\n') i++;
                else if (c != '\\') { put(c); i++; }
                else if (++i >= rtf.Length) break;
                else if (rtf[i] == '\'')
                {
                    if (i + 2 < rtf.Length) put(enc.GetString(new[] { Convert.ToByte(rtf.Substring(i + 1, 2), 16) })[0]);
                    i += 3;
                }
                else if (!char.IsLetter(rtf[i]))
                {
                    c = rtf[i++];
                    if (c == '*') st.Skip = true;
                    else if (c == '~') put('\u00A0');
                    else if (c == '_') put('-');
                    else if (c == '\\' || c == '{' || c == '}') put(c);
                    else if ((c == '\r' || c == '\n') && !st.Skip) paras.Add(new List<Run>());
                }
                else
                {
                    int s = i;
                    while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                    string w = rtf.Substring(s, i - s);
                    int ns = i;
                    if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) i++;
                    while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                    int? n = i > ns ? int.Parse(rtf.Substring(ns, i - ns), CultureInfo.InvariantCulture) : (int?)null;
                    if (i < rtf.Length && rtf[i] == ' ') i++;
                    switch (w)
                    {
                        // A pasted RTF table becomes plain paragraphs here, with one paragraph per
                        // row and tabs between the cells, while Word pastes it as a table.
                        case "par": case "row": if (!st.Skip) paras.Add(new List<Run>()); break;
                        case "line": put('\v'); break;
                        case "tab": case "cell": put('\t'); break;
                        case "b": st.B = n != 0; break;
                        case "i": st.I = n != 0; break;
                        case "ul": st.U = n != 0; break;
                        case "ulnone": st.U = false; break;
                        case "plain": st.B = st.I = st.U = false; break;
                        case "uc": st.Uc = n ?? 1; break;
                        case "u": skip = 0; put((char)((n ?? 0) < 0 ? n.Value + 65536 : n ?? 0)); skip = st.Uc; break;
                        case "ansicpg": try { enc = Encoding.GetEncoding(n ?? 1252); } catch (Exception) { } break;
                        case "lquote": put('\u2018'); break;
                        case "rquote": put('\u2019'); break;
                        case "ldblquote": put('\u201C'); break;
                        case "rdblquote": put('\u201D'); break;
                        case "bullet": put('\u2022'); break;
                        case "endash": put('\u2013'); break;
                        case "emdash": put('\u2014'); break;
                        case "fonttbl": case "colortbl": case "stylesheet": case "info": case "pict": case "object":
                        case "header": case "footer": case "fldinst": case "listtable": case "listoverridetable":
                        case "rsidtbl": case "generator": case "themedata": case "colorschememapping":
                        case "latentstyles": case "datastore": case "xmlnstbl":
                            st.Skip = true; break;
                    }
                }
            }
            // The closing \par of the last paragraph adds no empty paragraph.
            if (paras.Count > 1 && paras[paras.Count - 1].Count == 0) paras.RemoveAt(paras.Count - 1);
            return paras;
        }
    }
}
