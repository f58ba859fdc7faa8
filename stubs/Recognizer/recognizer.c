/* Stand-in for the native answer-sheet recognisers that Functions.cs imports from DLL\PelnoRio*.dll
   (RecognizeTestsK, RecognizeTestsR, RecognizeTestsT200, RecognizeTestsKCT, RecognizeTestsKDT,
   RecognizeTestsKKT, RecognizeTestsKBL): it does not look at the picture. The marks of a sheet are
   read from the plain text file beside its image (same name, extension .txt):
     line 1  candidate number, one character per column (6 columns)
     line 2  paper code, one character per column (3 columns)
     line 3  answers, one character per question
   A digit (lines 1-2) or A-D (line 3) is the marked bubble, '*' a column/question with more than
   one mark, anything else ('-') or a missing character no mark; spaces are skipped.
   The buffers get what the recogniser gives: digits, answers 0-3 for A-D, -1 no mark, -2 more
   than one mark. Returns 1, or 0 when there is no marks file. When chkfileName is given, the
   checked image is written there (here a copy of the sheet). Windows paths ('\') are accepted. */
#include <stdio.h>
#include <string.h>

static void unix_path(char *to, const char *from, size_t size)
{
    size_t i;
    for (i = 0; from[i] && i + 1 < size; i++)
        to[i] = from[i] == '\\' ? '/' : from[i];
    to[i] = 0;
}

/* Fills n slots from the next line of f. */
static void read_marks(FILE *f, int *slots, int n, int letters)
{
    char line[1024] = "";
    const char *p = line;
    int i;
    if (!fgets(line, sizeof line, f))
        line[0] = 0;
    for (i = 0; i < n; i++)
    {
        char c;
        while (*p == ' ' || *p == '\t')
            p++;
        c = (*p && *p != '\r' && *p != '\n') ? *p++ : 0;
        if (c == '*')
            slots[i] = -2;
        else if (!letters && c >= '0' && c <= '9')
            slots[i] = c - '0';
        else if (letters && c >= 'A' && c <= 'D')
            slots[i] = c - 'A';
        else if (letters && c >= 'a' && c <= 'd')
            slots[i] = c - 'a';
        else
            slots[i] = -1;
    }
}

static void copy_file(const char *from, const char *to)
{
    char buf[65536];
    size_t n;
    FILE *in = fopen(from, "rb"), *out = in ? fopen(to, "wb") : NULL;
    while (out && (n = fread(buf, 1, sizeof buf, in)) > 0)
        fwrite(buf, 1, n, out);
    if (out)
        fclose(out);
    if (in)
        fclose(in);
}

static int recognize(const char *fileName, const char *chkFileName, int numOfTests,
                     int *bufOrderNum, int *bufExamCode, int *bufAnswers)
{
    char image[4096], marks[4096], checked[4096];
    char *dot, *slash;
    FILE *f;
    unix_path(image, fileName ? fileName : "", sizeof image);
    if (chkFileName && *chkFileName)
    {
        unix_path(checked, chkFileName, sizeof checked);
        copy_file(image, checked);
    }
    strcpy(marks, image);
    dot = strrchr(marks, '.');
    slash = strrchr(marks, '/');
    if (dot && (!slash || dot > slash))
        *dot = 0;
    if (strlen(marks) + 5 > sizeof marks)
        return 0;
    strcat(marks, ".txt");
    f = fopen(marks, "r");
    if (!f)
        return 0;
    if (numOfTests > 200) /* the callers' answer buffer holds 200 */
        numOfTests = 200;
    read_marks(f, bufOrderNum, 6, 0);
    read_marks(f, bufExamCode, 3, 0);
    read_marks(f, bufAnswers, numOfTests, 1);
    fclose(f);
    return 1;
}

#define RECOGNIZER(name) \
    int name(const char *fileName, const char *chkFileName, int realNumOfTests, int numOfInterestedTests, \
             int *bufOrderNum, int *bufExamCode, int *bufAnswers) \
    { return recognize(fileName, chkFileName, realNumOfTests, bufOrderNum, bufExamCode, bufAnswers); }

RECOGNIZER(RecognizeTestsK)
RECOGNIZER(RecognizeTestsR)
RECOGNIZER(RecognizeTestsT200)
RECOGNIZER(RecognizeTestsKCT)
RECOGNIZER(RecognizeTestsKDT)
RECOGNIZER(RecognizeTestsKKT)
RECOGNIZER(RecognizeTestsKBL)
