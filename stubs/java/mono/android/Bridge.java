// Stand-in: the Java half of the Mono.Android stand-in (stubs/Mono.Android), not part of Xamarin. It carries out by
// reflection each JNI call that JNIEnv sends over stdin and answers over stdout; a call on one of its proxies goes back
// to .NET the same way, and .NET may call into Java again before it answers.
package mono.android;

import java.io.BufferedInputStream;
import java.io.BufferedOutputStream;
import java.io.DataInputStream;
import java.io.DataOutputStream;
import java.io.FileDescriptor;
import java.io.FileOutputStream;
import java.io.IOException;
import java.lang.reflect.Array;
import java.lang.reflect.Constructor;
import java.lang.reflect.Executable;
import java.lang.reflect.Field;
import java.lang.reflect.InvocationTargetException;
import java.lang.reflect.Method;
import java.lang.reflect.Modifier;
import java.lang.reflect.Proxy;
import java.nio.charset.StandardCharsets;
import java.util.ArrayList;
import java.util.HashMap;
import java.util.IdentityHashMap;
import java.util.List;
import java.util.Map;

public final class Bridge {
    static DataInputStream in;
    static DataOutputStream out;
    // A handle is an object's index in objects, plus one; 0 is null. Objects are kept for the life of the process.
    static final List<Object> objects = new ArrayList<>();
    static final IdentityHashMap<Object, Long> handles = new IdentityHashMap<>();
    // Method, constructor and field ids, numbered the same way.
    static final List<Object> members = new ArrayList<>();

    public static void main(String[] args) throws IOException {
        in = new DataInputStream(new BufferedInputStream(System.in));
        out = new DataOutputStream(new BufferedOutputStream(new FileOutputStream(FileDescriptor.out)));
        System.setOut(System.err);
        serve('V');
    }

    // Carries out requests until .NET answers a callback ('r' or 'e'); exits when .NET closes stdin.
    static Object serve(char reply) throws IOException {
        while (true) {
            int op = in.read();
            if (op < 0)
                System.exit(0);
            if (op == 'r')
                return read(reply);
            if (op == 'e')
                throw new RuntimeException(readString());
            try {
                Object result = perform(op);
                out.write('R');
                if (result instanceof Reply)
                    ((Reply) result).write();
            } catch (Throwable e) {
                Throwable cause = e instanceof InvocationTargetException ? e.getCause() : e;
                out.write('E');
                writeString(cause.getClass().getName());
                writeString(cause.getMessage());
            }
            out.flush();
        }
    }

    interface Reply {
        void write() throws IOException;
    }

    static Object perform(int op) throws Exception {
        switch (op) {
        case 'c': {
            long h = handle(type("L" + readString() + ";"));
            return (Reply) () -> out.writeLong(h);
        }
        case 'm': {
            Object c = object(in.readLong());
            String name = readString(), sig = readString();
            return id(executable((Class<?>) c, name, sig));
        }
        case 'f': {
            Object c = object(in.readLong());
            String name = readString(), sig = readString();
            for (Class<?> k = (Class<?>) c; k != null; k = k.getSuperclass()) {
                try {
                    Field f = k.getDeclaredField(name);
                    if (!descriptor(f.getType()).equals(sig))
                        break;
                    f.trySetAccessible();
                    return id(f);
                } catch (NoSuchFieldException e) {
                    // look further up
                }
            }
            throw new NoSuchFieldError(name + " " + sig);
        }
        case 'i': {
            Object target = object(in.readLong());
            Executable m = (Executable) members.get((int) in.readLong() - 1);
            Class<?>[] p = m.getParameterTypes();
            Object[] args = new Object[p.length];
            for (int i = 0; i < p.length; i++)
                args[i] = read(code(p[i]));
            if (m instanceof Constructor)
                return value('L', ((Constructor<?>) m).newInstance(args));
            Method method = (Method) m;
            Object result = method.invoke(Modifier.isStatic(m.getModifiers()) ? null : target, args);
            return value(code(method.getReturnType()), result);
        }
        case 'g': {
            Object target = object(in.readLong());
            Field f = (Field) members.get((int) in.readLong() - 1);
            return value(code(f.getType()), f.get(Modifier.isStatic(f.getModifiers()) ? null : target));
        }
        case 's': {
            Object target = object(in.readLong());
            Field f = (Field) members.get((int) in.readLong() - 1);
            f.set(target, read(code(f.getType())));
            return null;
        }
        case 'n':
            return value('L', readString());
        case 'a': {
            Class<?> element = type(readString());
            int n = in.readInt();
            return value('L', fill(Array.newInstance(element, n), n));
        }
        case 'w': {
            Object array = object(in.readLong());
            fill(array, in.readInt());
            return null;
        }
        case 'A': {
            Object array = object(in.readLong());
            char c = code(array.getClass().getComponentType());
            int n = Array.getLength(array);
            return (Reply) () -> {
                out.write(c);
                out.writeInt(n);
                for (int i = 0; i < n; i++)
                    write(c, Array.get(array, i));
            };
        }
        case 'o': {
            Object o = object(in.readLong());
            return value('Z', ((Class<?>) object(in.readLong())).isInstance(o));
        }
        case 'k':
            return value('L', object(in.readLong()).getClass());
        case 'h': {
            List<String> names = new ArrayList<>();
            for (Class<?> c = object(in.readLong()).getClass(); c != null; c = c.getSuperclass())
                names.add(c.getName().replace('.', '/'));
            return (Reply) () -> {
                out.writeInt(names.size());
                for (String name : names)
                    writeString(name);
            };
        }
        case 'p': {
            String[] names = new String[in.readInt()];
            for (int i = 0; i < names.length; i++)
                names[i] = readString();
            Class<?>[] faces = new Class<?>[names.length];
            for (int i = 0; i < names.length; i++)
                faces[i] = type("L" + names[i] + ";");
            return value('L', Proxy.newProxyInstance(Bridge.class.getClassLoader(), faces, Bridge::call));
        }
        case 'd': {
            Map<?, ?> map = (Map<?, ?>) object(in.readLong());
            List<Map.Entry<?, ?>> entries = new ArrayList<>(map.entrySet());
            return (Reply) () -> {
                out.writeInt(entries.size());
                for (Map.Entry<?, ?> e : entries) {
                    writeBoxed(e.getKey());
                    writeBoxed(e.getValue());
                }
            };
        }
        case 'D': {
            HashMap<Object, Object> map = new HashMap<>();
            for (int n = in.readInt(); n > 0; n--)
                map.put(readBoxed(), readBoxed());
            return value('L', map);
        }
        default:
            throw new IllegalStateException("Unknown request " + (char) op);
        }
    }

    // A call on a proxy: Object's own methods are answered here, the interface's by .NET.
    static Object call(Object proxy, Method m, Object[] args) throws IOException {
        if (m.getDeclaringClass() == Object.class) {
            switch (m.getName()) {
            case "equals":
                return proxy == args[0];
            case "hashCode":
                return System.identityHashCode(proxy);
            default:
                return m.getDeclaringClass().getName() + "@" + Integer.toHexString(System.identityHashCode(proxy));
            }
        }
        StringBuilder sig = new StringBuilder("(");
        Class<?>[] p = m.getParameterTypes();
        for (Class<?> c : p)
            sig.append(descriptor(c));
        sig.append(')').append(descriptor(m.getReturnType()));
        out.write('C');
        out.writeLong(handle(proxy));
        writeString(m.getName());
        writeString(sig.toString());
        for (int i = 0; i < p.length; i++)
            write(code(p[i]), args[i]);
        out.flush();
        return serve(code(m.getReturnType()));
    }

    static Reply id(Object member) {
        members.add(member);
        long id = members.size();
        return () -> out.writeLong(id);
    }

    static Reply value(char code, Object v) {
        return () -> write(code, v);
    }

    static Executable executable(Class<?> c, String name, String sig) throws Exception {
        List<Class<?>> t = new ArrayList<>();
        for (int i = 1; i < sig.length(); i++) {
            if (sig.charAt(i) == ')')
                continue;
            int start = i;
            while (sig.charAt(i) == '[')
                i++;
            if (sig.charAt(i) == 'L')
                i = sig.indexOf(';', i);
            t.add(type(sig.substring(start, i + 1)));
        }
        Class<?>[] p = t.subList(0, t.size() - 1).toArray(new Class<?>[0]);
        if (name.equals("<init>"))
            return c.getConstructor(p);
        for (Class<?> k = c; k != null; k = k.getSuperclass()) {
            try {
                Method m = k.getDeclaredMethod(name, p);
                m.trySetAccessible();
                return m;
            } catch (NoSuchMethodException e) {
                // look further up
            }
        }
        return c.getMethod(name, p);
    }

    static Class<?> type(String descriptor) throws ClassNotFoundException {
        switch (descriptor) {
        case "Z":
            return boolean.class;
        case "I":
            return int.class;
        case "F":
            return float.class;
        case "V":
            return void.class;
        }
        String name = descriptor.startsWith("L") ? descriptor.substring(1, descriptor.length() - 1) : descriptor;
        return Class.forName(name.replace('/', '.'), true, Bridge.class.getClassLoader());
    }

    static String descriptor(Class<?> c) {
        if (c.isPrimitive())
            return String.valueOf(code(c));
        String name = c.getName().replace('.', '/');
        return c.isArray() ? name : "L" + name + ";";
    }

    // The JNI type letter of a value: Z, I, F, V, or L for any reference.
    static char code(Class<?> c) {
        if (c == boolean.class)
            return 'Z';
        if (c == int.class)
            return 'I';
        if (c == float.class)
            return 'F';
        if (c == void.class)
            return 'V';
        return 'L';
    }

    static Object fill(Object array, int n) throws IOException {
        char c = code(array.getClass().getComponentType());
        for (int i = 0; i < n; i++)
            Array.set(array, i, read(c));
        return array;
    }

    static Object object(long handle) {
        return handle == 0 ? null : objects.get((int) handle - 1);
    }

    static long handle(Object o) {
        if (o == null)
            return 0;
        Long h = handles.get(o);
        if (h == null) {
            objects.add(o);
            h = (long) objects.size();
            handles.put(o, h);
        }
        return h;
    }

    static Object read(char code) throws IOException {
        switch (code) {
        case 'Z':
            return in.readBoolean();
        case 'I':
            return in.readInt();
        case 'F':
            return in.readFloat();
        case 'V':
            return null;
        default:
            return object(in.readLong());
        }
    }

    static void write(char code, Object v) throws IOException {
        switch (code) {
        case 'Z':
            out.writeBoolean((Boolean) v);
            break;
        case 'I':
            out.writeInt((Integer) v);
            break;
        case 'F':
            out.writeFloat((Float) v);
            break;
        case 'V':
            break;
        default:
            out.writeLong(handle(v));
        }
    }

    // A map's keys and values travel with their type: N null, Z, I, F, S a string, L any other object.
    static void writeBoxed(Object v) throws IOException {
        char c = v == null ? 'N' : v instanceof Boolean ? 'Z' : v instanceof Integer ? 'I' : v instanceof Float ? 'F'
                : v instanceof String ? 'S' : 'L';
        out.write(c);
        if (c == 'S')
            writeString((String) v);
        else if (c != 'N')
            write(c, v);
    }

    static Object readBoxed() throws IOException {
        char c = (char) in.read();
        return c == 'N' ? null : c == 'S' ? readString() : read(c);
    }

    static String readString() throws IOException {
        int n = in.readInt();
        if (n < 0)
            return null;
        byte[] b = new byte[n];
        in.readFully(b);
        return new String(b, StandardCharsets.UTF_8);
    }

    static void writeString(String s) throws IOException {
        if (s == null) {
            out.writeInt(-1);
            return;
        }
        byte[] b = s.getBytes(StandardCharsets.UTF_8);
        out.writeInt(b.length);
        out.write(b);
    }
}
