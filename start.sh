# Serves src/ at http://127.0.0.1:8080 with nginx and mono FastCGI.
cd "$(dirname "$0")/src"
rm -f App_Data/Property.db
sqlite3 App_Data/Property.db < App_Data/Property.sql
nginx -c "$PWD/../nginx.conf" -g "daemon off;" &
exec fastcgi-mono-server4 --applications=/:. --socket=tcp:127.0.0.1:9000
