# Stand-in for the serial bench power supply: answers its commands on a pseudo-terminal
# linked as /dev/ttyUSB<N>.
# Usage: python3 psu.py /dev/ttyUSB<N> <load-ohms>
import os, signal, sys, time, tty

link, load = sys.argv[1], float(sys.argv[2])
master, slave = os.openpty()  # keep the slave open so the pty never hangs up
tty.setraw(slave)
os.symlink(os.ttyname(slave), link)
signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
signal.signal(signal.SIGINT, lambda *a: sys.exit(0))

volt, curr, out = 120, 45, False  # tenths of a volt and an ampere


def answer(cmd):
    global volt, curr, out
    if cmd == "GETS":
        return "%03d%03d\rOK\r" % (volt, curr)
    if cmd == "GETD":
        if not out:
            return "0000000\rOK\r"
        amps = min(volt / load, curr) if load > 0 else curr
        return "%03d0%03d\rOK\r" % (volt, int(amps + 0.5))
    try:
        if cmd.startswith("VOLT"):
            volt = max(0, min(999, int(cmd[4:])))
        elif cmd.startswith("CURR"):
            curr = max(0, min(999, int(cmd[4:])))
    except ValueError:
        pass
    if cmd == "SOUT0":
        out = True
    elif cmd == "SOUT1":
        out = False
    return "OK\r"


try:
    buf = b""
    while True:
        try:
            data = os.read(master, 1024)
        except OSError:  # EIO while no client holds the port
            time.sleep(0.05)
            continue
        buf += data
        while b"\r" in buf:
            line, buf = buf.split(b"\r", 1)
            cmd = line.decode("ascii", "replace").strip()
            if not cmd:
                continue
            if os.environ.get("PSU_LOG"):
                with open(os.environ["PSU_LOG"], "a") as log:
                    log.write(cmd + "\n")
            os.write(master, answer(cmd).encode("ascii"))
finally:
    if os.path.islink(link):
        os.remove(link)
