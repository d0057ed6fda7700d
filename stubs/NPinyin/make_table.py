#!/usr/bin/env python3
# Builds PinyinTable.txt, the character table of the NPinyin stand-in, from the Unicode Unihan kMandarin readings
# shipped by Debian's unicode-data package (/usr/share/unicode/Unihan_Readings.txt.bz2).
# Each character gets the first (mainland China) kMandarin reading without tone marks, "ü" written "v".
# Output: one line per syllable, "syllable:characters", for the CJK Unified Ideographs block U+4E00-U+9FFF (covers GB2312 and GBK).
import bz2
import sys
import unicodedata

source = sys.argv[1] if len(sys.argv) > 1 else '/usr/share/unicode/Unihan_Readings.txt.bz2'
target = sys.argv[2] if len(sys.argv) > 2 else 'PinyinTable.txt'

groups = {}
with bz2.open(source, 'rt', encoding='utf-8') as f:
    for line in f:
        parts = line.rstrip('\n').split('\t')
        if len(parts) != 3 or parts[1] != 'kMandarin':
            continue
        code = int(parts[0][2:], 16)
        if code < 0x4E00 or code > 0x9FFF:
            continue
        reading = parts[2].split()[0]
        plain = ''
        for ch in unicodedata.normalize('NFD', reading):
            if ch == '\u0308':
                plain = plain[:-1] + 'v'
            elif not unicodedata.combining(ch):
                plain += ch
        groups.setdefault(plain.lower(), []).append(chr(code))

with open(target, 'w', encoding='utf-8', newline='\n') as out:
    for syllable in sorted(groups):
        out.write(syllable + ':' + ''.join(groups[syllable]) + '\n')
