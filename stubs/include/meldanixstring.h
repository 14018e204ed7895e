// Stand-in header: the native string object that every stand-in hands to C# as a
// MeldanixStringHelper (010_meldanix): UTF-16 units, read by size/charAt, freed by
// CSharp_delete_MeldanixStringHelper in libCSharpcommon.so.
#pragma once
#include <string>

struct MeldanixString {
    std::u16string units;
};

// A new string object from UTF-8 text; the C# side owns it.
inline MeldanixString* meldanix_string(const std::string& utf8) {
    MeldanixString* s = new MeldanixString();
    for (size_t i = 0; i < utf8.size();) {
        unsigned char c = utf8[i];
        unsigned cp; int n;
        if (c < 0x80) { cp = c; n = 1; }
        else if ((c >> 5) == 6) { cp = c & 0x1f; n = 2; }
        else if ((c >> 4) == 14) { cp = c & 0x0f; n = 3; }
        else { cp = c & 0x07; n = 4; }
        for (int k = 1; k < n && i + k < utf8.size(); ++k) cp = (cp << 6) | (utf8[i + k] & 0x3f);
        i += n;
        if (cp >= 0x10000) {
            cp -= 0x10000;
            s->units.push_back(char16_t(0xD800 + (cp >> 10)));
            s->units.push_back(char16_t(0xDC00 + (cp & 0x3ff)));
        } else {
            s->units.push_back(char16_t(cp));
        }
    }
    return s;
}

// UTF-16 text from C# (LPWStr) to UTF-8.
inline std::string utf8_of(const char16_t* w) {
    std::string out;
    if (!w) return out;
    for (; *w; ++w) {
        unsigned cp = *w;
        if (cp >= 0xD800 && cp < 0xDC00 && w[1] >= 0xDC00 && w[1] < 0xE000) {
            cp = 0x10000 + ((cp - 0xD800) << 10) + (w[1] - 0xDC00);
            ++w;
        }
        if (cp < 0x80) out += char(cp);
        else if (cp < 0x800) { out += char(0xC0 | (cp >> 6)); out += char(0x80 | (cp & 0x3f)); }
        else if (cp < 0x10000) { out += char(0xE0 | (cp >> 12)); out += char(0x80 | ((cp >> 6) & 0x3f)); out += char(0x80 | (cp & 0x3f)); }
        else { out += char(0xF0 | (cp >> 18)); out += char(0x80 | ((cp >> 12) & 0x3f)); out += char(0x80 | ((cp >> 6) & 0x3f)); out += char(0x80 | (cp & 0x3f)); }
    }
    return out;
}
