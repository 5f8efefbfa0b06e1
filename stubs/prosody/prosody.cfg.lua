-- Stand-in chat server: Debian's prosody, set up as the program's XMPP server on 127.0.0.1:5222
-- (plain TCP, in-band registration, PLAIN login, rooms on schools.localhost). service.sh starts it
-- with PROSODY_RUN set to its own data folder.
run_as_root = true
data_path = ENV_PROSODY_RUN .. "/data"
certificates = ENV_PROSODY_RUN
log = { info = ENV_PROSODY_RUN .. "/prosody.log" }
c2s_interfaces = { "127.0.0.1" }
c2s_ports = { 5222 }
modules_enabled = { "roster", "saslauth", "disco", "register", "ping" }
modules_disabled = { "s2s", "s2s_auth_certs" }
c2s_require_encryption = false
allow_unencrypted_plain_auth = true
allow_registration = true

VirtualHost "localhost"

Component "schools.localhost" "muc"
    muc_room_locking = false
    muc_room_default_public_jids = true
