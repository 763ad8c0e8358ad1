#!/usr/bin/env python3
"""Makes the Resource classes from Resources/ with Debian's aapt (packages aapt, android-framework-res).

  python3 MitevexDroid/Resources/make_resource_designer.py

As a Xamarin build does, it copies the resource folders to a scratch folder, runs
  aapt package -m -J GEN -M Properties/AndroidManifest.xml -S RES -I framework-res.apk
and turns the R.java it writes into C#:
  Resource.designer.cs                  Mitevex.Droid.Resource (every resource of the app)
  Resource.<Library>.designer.cs        the libraries' Resource classes (Mitevex.Core, Next,
                                        Braverix.CoreUi): the names their values files declare,
                                        with the app's numbers, as Android gives a library's R.
File-based resources have lower-case file names (aapt needs that); ResourceNames.txt gives the
names the code uses for them.
A resource already in Resource.designer.cs keeps its number there; a new one gets the next free
number of its kind, so that adding resources only adds lines.
"""
import os, re, shutil, subprocess, sys, tempfile

HERE = os.path.dirname(os.path.abspath(__file__))
APP = os.path.dirname(HERE)
KINDS = {'attr': 'Attribute', 'id': 'Id', 'layout': 'Layout', 'string': 'String', 'color': 'Color',
         'drawable': 'Drawable', 'menu': 'Menu', 'array': 'Array', 'dimen': 'Dimension', 'style': 'Style',
         'mipmap': 'Mipmap', 'styleable': 'Styleable', 'font': 'Font', 'xml': 'Xml', 'bool': 'Boolean',
         'integer': 'Integer', 'raw': 'Raw', 'anim': 'Animation', 'animator': 'Animator', 'plurals': 'Plurals'}
FILE_KINDS = {'layout', 'drawable', 'menu', 'mipmap', 'font', 'xml', 'raw', 'anim', 'animator'}
# library namespace -> values files that hold its own resources
LIBRARIES = {'Mitevex.Core': ['strings_mitevex_core.xml'], 'Next': ['strings_next.xml'],
             'Braverix.CoreUi': ['attrs_braverix_coreui.xml']}


def framework_apk():
    try:
        out = subprocess.run(['dpkg', '-L', 'android-framework-res'], capture_output=True, text=True).stdout
        for line in out.splitlines():
            if line.endswith('framework-res.apk'):
                return line
    except OSError:
        pass
    return '/usr/share/android-framework-res/framework-res.apk'


def run_aapt(tmp):
    res = os.path.join(tmp, 'res')
    os.makedirs(res)
    for d in sorted(os.listdir(HERE)):
        if os.path.isdir(os.path.join(HERE, d)):
            shutil.copytree(os.path.join(HERE, d), os.path.join(res, d))
    gen = os.path.join(tmp, 'gen')
    os.makedirs(gen)
    subprocess.run(['aapt', 'package', '-f', '-m', '-J', gen, '-M', os.path.join(APP, 'Properties', 'AndroidManifest.xml'),
                    '-S', res, '-I', framework_apk()], check=True)
    for root, _, files in os.walk(gen):
        if 'R.java' in files:
            return open(os.path.join(root, 'R.java')).read()
    sys.exit('aapt wrote no R.java')


def parse_r(java):
    """kind -> list of (name, value) ; value is an int or a list of ints (styleable arrays)."""
    out = {}
    for cm in re.finditer(r'public static final class (\w+) \{(.*?)\n    \}', java, re.S):
        items = []
        body = re.sub(r'/\*.*?\*/', '', cm.group(2), flags=re.S)
        for m in re.finditer(r'public static final int(\[\])? (\w+)\s*=\s*(\{[^}]*\}|[^;]+);', body):
            if m.group(1):
                items.append((m.group(2), [int(x, 0) for x in re.findall(r'0x[0-9a-fA-F]+|\d+', m.group(3))]))
            else:
                items.append((m.group(2), int(m.group(3).strip(), 0)))
        out[cm.group(1)] = items
    return out


def code_names():
    names = {}
    path = os.path.join(HERE, 'ResourceNames.txt')
    if os.path.exists(path):
        for line in open(path):
            if line.strip() and not line.startswith('#'):
                key, *vals = line.split()
                names[key] = vals
    return names


CS_KEYWORDS = set('''abstract as base bool break byte case catch char checked class const continue decimal default delegate do
double else enum event explicit extern false finally fixed float for foreach goto if implicit in int interface internal is lock
long namespace new null object operator out override params private protected public readonly ref return sbyte sealed short
sizeof stackalloc static string struct switch this throw true try typeof uint ulong unchecked unsafe ushort using virtual void
volatile while'''.split())


def cs_name(n):
    return '@' + n if n in CS_KEYWORDS else n


def emit(namespace, r, keep=None):
    names = code_names()
    lines = ['#pragma warning disable 1591', '// Made by make_resource_designer.py from aapt\'s R.java; do not edit by hand.', '',
             'namespace %s' % namespace, '{', '    public partial class Resource', '    {']
    for kind in sorted(r, key=lambda k: KINDS.get(k, k)):
        items = []
        for name, value in r[kind]:
            if keep is not None and name not in keep.get(kind, ()):
                continue
            for n in (names.get('%s/%s' % (kind, name), [name]) if kind in FILE_KINDS else [name]):
                items.append((n, value))
        if not items:
            continue
        lines += ['        public partial class %s' % KINDS.get(kind, kind.capitalize()), '        {']
        for n, v in items:
            if isinstance(v, list):
                lines.append('            public static int[] %s = new int[] { %s };' % (cs_name(n), ', '.join('0x%08x' % x for x in v)))
            else:
                lines.append('            public const int %s = 0x%08x;' % (cs_name(n), v))
        lines += ['        }']
    lines += ['    }', '}', '']
    return '\n'.join(lines)


def library_names(files):
    keep = {}
    for f in files:
        text = open(os.path.join(HERE, 'values', f)).read()
        for m in re.finditer(r'<(string|color|dimen|attr|string-array|style|declare-styleable)\s+name="([^"]+)"', text):
            kind = {'string-array': 'array', 'declare-styleable': 'styleable', 'dimen': 'dimen'}.get(m.group(1), m.group(1))
            keep.setdefault(kind, set()).add(m.group(2).replace('.', '_'))
        for m in re.finditer(r'<item\s+type="id"\s+name="([^"]+)"', text):
            keep.setdefault('id', set()).add(m.group(1))
    return keep


def existing_values():
    """class name -> {name: value} of the committed Resource.designer.cs."""
    out = {}
    path = os.path.join(HERE, 'Resource.designer.cs')
    if not os.path.exists(path):
        return out
    cls = None
    for line in open(path):
        m = re.match(r'\s*public partial class (\w+)$', line.rstrip())
        if m and m.group(1) != 'Resource':
            cls = m.group(1)
            continue
        m = re.match(r'\s*public const int @?(\w+) = (0x[0-9a-fA-F]+);', line)
        if m and cls:
            out.setdefault(cls, {})[m.group(1)] = int(m.group(2), 16)
    return out


def keep_numbers(r):
    """Gives each resource its committed number and each new one the next free number of its kind;
    styleable arrays follow the attribute numbers."""
    old = existing_values()
    names = code_names()
    attr_map = {}
    for kind, items in r.items():
        if kind == 'styleable':
            continue
        committed = old.get(KINDS.get(kind, kind.capitalize()), {})
        following = max(committed.values()) + 1 if committed else None
        kept = []
        used = set()
        for name, value in items:
            aliases = names.get('%s/%s' % (kind, name), [name]) if kind in FILE_KINDS else [name]
            number = next((committed[a] for a in aliases if a in committed), None)
            # a number two branches each gave a new resource stays with the first; the other gets a new one
            if number in used:
                number = None
            if number is None:
                if following is None:
                    number = value
                else:
                    number = following
                    following += 1
            used.add(number)
            if kind == 'attr':
                attr_map[value] = number
            kept.append((name, number))
        r[kind] = kept
    if 'styleable' in r:
        r['styleable'] = [(name, [attr_map.get(x, x) for x in value] if isinstance(value, list) else value)
                          for name, value in r['styleable']]
    return r


def main():
    tmp = tempfile.mkdtemp()
    try:
        r = keep_numbers(parse_r(run_aapt(tmp)))
    finally:
        shutil.rmtree(tmp)
    open(os.path.join(HERE, 'Resource.designer.cs'), 'w').write(emit('Mitevex.Droid', r))
    for ns, files in LIBRARIES.items():
        open(os.path.join(HERE, 'Resource.%s.designer.cs' % ns), 'w').write(emit(ns, r, library_names(files)))


if __name__ == '__main__':
    main()
